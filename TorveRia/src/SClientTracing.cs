/*
 * Extends the tracing base class with a one-time tracing setup and a lookup of the TEMP
 * environment variable.
 */
namespace TorveRia
{
    using System;
    using Tracing = TorroTia.Tracing;

    public class SClientTracing : Tracing.STrace
    {
        // Indicate whether the InitTracing() function has been successfully called
        private static bool InitDone;

        public static string GetEnvTempDir()
        {            
            return Environment.GetEnvironmentVariable("TEMP");
        }

        public static void InitTracing()
        {
            // The flag is set only after InitConfigFileReloader returns, so repeat calls do
            // nothing and a throwing call leaves setup open to another try.
            if (!InitDone)
            {
              InitConfigFileReloader();
              InitDone = true;
            }
        }
    }

}
