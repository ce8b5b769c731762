// Stand-in for Nancy, Nancy.Owin, Owin and the OWIN host: only the members the apps call.
// Not an HTTP server: Main prints the answer to a GET of each path given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Nancy;

namespace Nancy
{
    public class NancyModule
    {
        public Dictionary<string, Func<object, object>> Get = new();
        public ViewRenderer View = new();
    }

    public class ViewRenderer
    {
        // Views/<name>.html in the app's folder, each @Model.Property filled from the model.
        public string this[string name, object model] =>
            Regex.Replace(File.ReadAllText("Views/" + name + ".html"), @"@Model\.(\w+)",
                match => "" + model.GetType().GetProperty(match.Groups[1].Value).GetValue(model));
    }
}

namespace Owin
{
    public interface IAppBuilder
    {
        void Use(Func<string, object> handler);
    }

    public static class NancyExtensions
    {
        public static void UseNancy(this IAppBuilder app)
        {
            var modules = Assembly.GetEntryAssembly().GetTypes().Where(type => type.IsSubclassOf(typeof(NancyModule)))
                .Select(type => (NancyModule)Activator.CreateInstance(type)).ToList();
            app.Use(path => modules.FirstOrDefault(module => module.Get.ContainsKey(path))?.Get[path](null) ?? "404 Not Found");
        }
    }

    public class Host : IAppBuilder
    {
        Func<string, object> handler;

        public void Use(Func<string, object> handler) => this.handler = handler;

        public static void Main(string[] paths)
        {
            var host = new Host();
            var startup = Assembly.GetEntryAssembly().GetTypes().First(type => type.Name == "Startup");
            startup.GetMethod("Configuration").Invoke(Activator.CreateInstance(startup), new object[] { host });
            foreach (var path in paths)
            {
                Console.WriteLine(host.handler(path));
            }
        }
    }
}
