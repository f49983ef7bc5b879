using System;
using System.Collections;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Web;

namespace Tests
{
    /// <summary>
    /// What the test projects share (each links this file): a database made afresh from a schema,
    /// and a request on the current thread for the code that reads HttpContext.Current.
    /// </summary>
    public static class TestSite
    {
        /// <summary>
        /// Deletes the database file that the named connection string of app.config points at, and
        /// creates it again from the schema copied beside the tests.
        /// </summary>
        public static void CreateDatabase(string connectionStringName, string schema)
        {
            var settings = ConfigurationManager.ConnectionStrings[connectionStringName];
            var builder = new DbConnectionStringBuilder { ConnectionString = settings.ConnectionString };
            File.Delete((string)builder["Data Source"]);
            Execute(connectionStringName, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, schema)));
        }

        /// <summary>
        /// Runs SQL on the test database through the configured provider.
        /// </summary>
        public static void Execute(string connectionStringName, string sql)
        {
            using (var connection = Open(connectionStringName))
            {
                var command = connection.CreateCommand();
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens a connection to the test database through the configured provider.
        /// </summary>
        public static DbConnection Open(string connectionStringName)
        {
            var settings = ConfigurationManager.ConnectionStrings[connectionStringName];
            var connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Gives the current thread a request (by the given user, when one is given) with an empty
        /// ASP.NET cache, so no list cached by an earlier test is served. Mono's System.Web (the
        /// Cache too) reads config as a hosted site's, so the test directory is made the site's
        /// root. With a site assembly, as in a hosted site, the site's config is the directory's
        /// Web.config (app.config's copy), and a profile is of the ProfileCommon type that the
        /// site's build generates (the test assembly holds it). HttpRuntime's start takes over
        /// ConfigurationManager as well, so the test's own config system (app.config) is put back
        /// after it.
        /// </summary>
        public static void UseHttpContext(IPrincipal user, Assembly site)
        {
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            if (site != null)
            {
                AppDomain.CurrentDomain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
                typeof(HttpRuntime).Assembly.GetType("System.Web.Compilation.AppCodeCompiler")
                    .GetField("DefaultAppCodeAssemblyName", BindingFlags.NonPublic | BindingFlags.Static)
                    .SetValue(null, site.FullName);
            }
            var field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            var configSystem = field.GetValue(null);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            if (user != null)
                HttpContext.Current.User = user;
            foreach (DictionaryEntry entry in HttpRuntime.Cache)
                HttpRuntime.Cache.Remove((string)entry.Key);
            field.SetValue(null, configSystem);
        }
    }
}
