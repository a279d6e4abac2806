/*
 * Tests the shared rules the host and plug-ins depend on: text and function lookups from the
 * host's configuration, plug-in translation loading with placeholder filling, a save-and-reload
 * round trip of the transducer file, and the type names written to the log. Files the tests create
 * go to the temp folder. The one test that overwrites the shipped Function.conf restores its saved
 * text in a finally block, so a failed assertion still leaves the file as it was.
 */
using System;
using System.Collections;
using System.IO;
using libCommonFunctions;
using Xunit;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    /// <summary>
    /// The rules the host and the plug-ins rest on: the host's configuration files, the plug-in
    /// translations and the transducer database file.
    /// </summary>
    public class CommonTests
    {
        [Fact]
        public void LangConfTextsFallBackToTheKey()
        {
            Model model = new Model();
            // A known category and key give the translated text.
            Assert.Equal("Refresh", model.GetText("comp", "refresh"));
            // An unknown key, or an unknown category on the next line, gives back the key itself.
            Assert.Equal("no such key", model.GetText("comp", "no such key"));
            Assert.Equal("refresh", model.GetText("no such category", "refresh"));
        }

        [Fact]
        public void FunctionConfFoldsMsxeCategoriesAndHidesScanDll()
        {
            string path = Folder + "Function/Function.conf";
            string shipped = File.ReadAllText(path);
            // Replacing the file pins the test to known contents instead of whatever ships.
            File.WriteAllText(path, "<functions><cat name=\"MSX-E\"><device name=\"MSX-E3711\"><func name=\"diag\">Diag.dll</func>"
                + "<scanDLL>Ext.dll</scanDLL></device></cat><cat name=\"Tools\"><device name=\"Maker\"><func name=\"make\">Maker.dll</func></device></cat></functions>");
            try
            {
                Model model = new Model();
                // Asking under "MSX-E manual" still finds the device filed under "MSX-E". The
                // scanDLL element is not counted as a function.
                ArrayList functions = model.GetFunctionsForDevice("MSX-E manual", "MSX-E3711");
                Assert.Single(functions);
                Assert.Equal("Diag.dll", Get<string>(functions[0], "dllPath"));
                Assert.Equal("Ext.dll", Call(model, "GetScanningDllExtension", "MSX-E", "MSX-E3711"));
                // The scanning extension is found only under the exact category name, so the
                // "manual" variant gives an empty string.
                Assert.Equal("", Call(model, "GetScanningDllExtension", "MSX-E manual", "MSX-E3711"));
                Assert.True(model.GetTools().ContainsKey("Maker"));
                // Row 0, column 1 holds the device name.
                Assert.Equal("Maker", model.GetInformationForDevice("Maker", "", "Tools")[0][1]);
            }
            finally { File.WriteAllText(path, shipped); }
        }

        [Fact]
        public void TranslationLoadsTheLangFileAndFillsPlaceholders()
        {
            string dir = Path.Combine(Path.GetTempPath(), "vellavex-lang");
            Directory.CreateDirectory(dir + "/Lang");
            // The trailing newline must not stop "de" from being chosen.
            File.WriteAllText(dir + "/Lang/Current_Lang.conf", "de\n");
            File.WriteAllText(dir + "/Lang/Plugin.lang", "<lang><el id=\"InternalError\"><t lang=\"en\">Internal error: %0 (%1)</t>"
                + "<t lang=\"de\">Interner Fehler: %0 (%1)</t></el><el id=\"Title\"><t lang=\"en\">Title</t></el></lang>");
            // The DLL name and directory decide where the Lang file is looked up.
            Hashtable device = new Hashtable { { "dll name", "Plugin.dll" }, { "current directory", dir } };
            Translation translation = new Translation();
            Hashtable lang = translation.LoadLanguages(device);
            // %0 and %1 are filled by the arguments in order.
            Assert.Equal("Interner Fehler: a (b)", translation.GetTranslatedText(device, lang, "InternalError", "a", "b"));
            // "Title" has no German text, so the English one is used.
            Assert.Equal("Title", translation.GetTranslatedText(device, lang, "Title"));
            Assert.Equal("Missing", translation.GetTranslatedText(device, lang, "Missing"));
            device["dll name"] = "My.Plugin.dll";
            // With this DLL name no Lang file is found, and the result is an empty table rather
            // than an exception.
            Assert.Empty(translation.LoadLanguages(device));
        }

        [Fact]
        public void FileDatabaseSavesWhatItLoads()
        {
            string path = Path.Combine(Path.GetTempPath(), "vellavex-transducers.conf");
            // The second record lacks most attributes and is dropped on load, which is why only
            // one record loads.
            File.WriteAllText(path, "<transducers><transducer id=\"1\" name=\"LVDT 2mm\" type=\"LVDT\" veff=\"3\" range=\"2\" sensitivity=\"80\" frequency=\"5000\" impedance=\"200\"/>"
                + "<transducer id=\"2\" name=\"broken\"/></transducers>");
            FileDatabase database = new FileDatabase(path);
            Assert.Single(database.Records);
            database.AddTransducer(7, "HB 5mm", "Half bridge", 1, 5, 40, 10000, 300);
            // Removal is by position, leaving only the transducer just added.
            database.RemoveTransducer(0);
            // 0 signals a successful save.
            Assert.Equal(0, database.SaveToFile(path));
            FileDatabase reloaded = new FileDatabase(path);
            Assert.Single(reloaded.Records);
            // The 7 passed when adding is what this lookup matches.
            Assert.Equal("HB 5mm", reloaded.GetTransducerNameByIndex(7));
            Assert.Equal(10000UL, reloaded.Records[0].Frequency);
        }

        [Fact]
        public void LogFileNamesTheTypesOfItsEntries()
        {
            string path = Get<string>(Logger.Instance, "logFilePath");
            // Recording the starting length limits the checks to bytes this test writes.
            long start = new FileInfo(path).Length;
            DetachClosedHosts();
            // Entries are written by tens: the ones after the warning and the error push them out.
            Logger.Instance.AddLog("entry", "", LoggerLog.LogType.Warning);
            Logger.Instance.AddLog("entry", "", LoggerLog.LogType.error);
            for (int i = 0; i < 11; i++) Logger.Instance.AddLog("entry", "", LoggerLog.LogType.info);
            // The file's length counts bytes: read the bytes written after it and decode them as the Logger wrote them.
            byte[] bytes = File.ReadAllBytes(path);
            string written = System.Text.Encoding.UTF8.GetString(bytes, (int)start, bytes.Length - (int)start);
            // Info entries are labelled NORMAL, and every type name is followed by a tab.
            Assert.Contains("NORMAL\t", written);
            Assert.Contains("WARNING\t", written);
            Assert.Contains("ERROR\t", written);
            Assert.DoesNotContain("success", written);
        }
    }
}
