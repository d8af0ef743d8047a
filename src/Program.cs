/*
 * Prompts for three connection settings on the console and writes them as key=value lines to
 * anotrac.config in the working directory, replacing any existing file.
 */
using System;
using System.IO;

class Program
{
    static void Main(string[] args)
    {
        Console.Write("Enter InfluxDB URL: ");
        string influxDbUrl = Console.ReadLine();

        Console.Write("Enter SQL Server URL: ");
        string sqlServerUrl = Console.ReadLine();

        Console.Write("Enter Port for AnoTrac web server: ");
        // The port stays as typed text, so a non-numeric entry is still saved.
        string port = Console.ReadLine();

        // Save configuration to a text file
        using (StreamWriter writetext = new StreamWriter("anotrac.config"))
        {
            // If input ends early, ReadLine gives null and the line is written with an empty
            // value, such as "InfluxDB_URL=".
            writetext.WriteLine("InfluxDB_URL=" + influxDbUrl);
            writetext.WriteLine("SQL_Server_URL=" + sqlServerUrl);
            writetext.WriteLine("Port=" + port); // Save the port in the config file
        }

        Console.WriteLine("Configuration saved successfully.");
    }
}
