/*
 * Reads and writes a language setting held in a plain-text file stored next to the executing
 * assembly. GetConfig returns a Config with an empty Language when the file is missing or nothing
 * in it matches. Otherwise the last line containing "LANGUAGE=" decides the value. SaveConfig
 * rewrites the file as a section line plus one LANGUAGE line. Errors in either direction are
 * written to the console and not passed to the caller.
 */
using System;
using System.IO;
using System.Reflection;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
public class Config
{
    private String language;

    public Config()
    {
        language = string.Empty;
    }

    public String Language
    {
        get { return language; }
        set { this.language = value; }
    }

    /// <summary>
    /// File name only; both methods join it to the assembly's directory.
    /// </summary>
    private const String Filename = "Setup.config.txt";

    public static Config GetConfig()
    {
        Config res = new Config();

        String configPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Filename;
        // A missing file is not an error, and the caller simply receives the empty default.
        if (!File.Exists(configPath))
        {
            return res;
        }
        try
        {

            TextReader configFile = null;

            try
            {

                configFile = new StreamReader(@configPath);

                String line = configFile.ReadLine();

                while (line != null)
                {
                    // The test uses Contains and Replace, not a prefix check, so "XLANGUAGE=de"
                    // yields "Xde". The "[LANGUAGE]" header line has no "=" and is skipped.
                    if (line.Contains("LANGUAGE="))
                    {
                        res.Language = line.Replace("LANGUAGE=", string.Empty);
                    }
                    line = configFile.ReadLine();
                }
            }
            catch (Exception e)
            {
                // When reading fails partway, the loop stops and res keeps whatever value the
                // lines already read produced.
                Console.WriteLine(e.Message);
            }
            finally
            {
                configFile.Close();
            }
        }

        catch (Exception e)
        {
            Console.WriteLine(e.Message);
        }

        return res;
    }

    public static void SaveConfig(Config config)
    {
        try
        {
            TextWriter configFile = null;
            String configPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Filename;

            try
            {
                // StreamWriter opened on a path replaces any existing file, so only the two lines
                // below remain.
                configFile = new StreamWriter(@configPath);
                // GetConfig never matches this section line, so it only structures the file and
                // carries no value.
                configFile.WriteLine("[LANGUAGE]");
                configFile.WriteLine("LANGUAGE=" + config.Language);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            finally
            {
                configFile.Close();
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
        }
    }
}
}
