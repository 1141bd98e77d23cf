/*
 * Reads the user profile in the JSON file named on the command line and prints it, then starts a
 * collecting run, swaps in new results and logs, and prints the run's state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
namespace Obsalin
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            OlxUserData user = JsonConvert.DeserializeObject<OlxUser>(File.ReadAllText(args[0])).data;
            Console.WriteLine("User " + user.id + ": " + user.name);
            foreach (OlxUserImages image in user.images)
            {
                Console.WriteLine("Image: " + image.url);
            }
            Console.WriteLine("Showroom city: " + user.showroom_address.city);

            AppSession session = new AppSession("run-1", "Sample run", new AppSettings());
            session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log() });
            Console.WriteLine("Session " + session.Code + " (" + session.Name + "): page " + session.Page
                + ", target limit " + session.TargetLimit + ", " + session.Results.Count + " results, last update "
                + session.LastUpdate.ToString("o"));
        }
    }
}
