using System;

/// <summary>
/// The start: builds the scene, then reads one line at a time from standard input and prints what
/// each line changed.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Host host = new Host();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            foreach (string output in host.Run(line))
            {
                Console.WriteLine(output);
            }
        }
    }
}
