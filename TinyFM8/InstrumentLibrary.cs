using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using KSDManager;

namespace TinyFM8
{
    public class InstrumentFile
    {
        public string Filename;
    }

    public class InstrumentDetails
    {
        public string Name;
        public InstrumentFile File;
    }

    /// <summary>The library's settings file: the presets and the folder they were imported from.</summary>
    public class InstrumentLibrarySettings
    {
        public string FM8Folder;
        public List<InstrumentDetails> InstrumentList = new List<InstrumentDetails>();
    }

    /// <summary>
    /// The preset library, kept as an XML settings file in the user's application-data folder.
    /// </summary>
    public class InstrumentLibrary
    {
        public InstrumentLibrarySettings Settings = new InstrumentLibrarySettings();

        /// <summary>The editor that owns the folder dialog and lists the presets.</summary>
        public Control ParentControl;

        public static string SettingsFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TinyFM8", "InstrumentLibrary.xml"); }
        }

        public void LoadLibrary()
        {
            if (!System.IO.File.Exists(SettingsFile))
                return;
            using (Stream s = System.IO.File.OpenRead(SettingsFile))
                Settings = (InstrumentLibrarySettings)new XmlSerializer(typeof(InstrumentLibrarySettings)).Deserialize(s);
        }

        public void SaveLibrary()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            using (Stream s = System.IO.File.Create(SettingsFile))
                new XmlSerializer(typeof(InstrumentLibrarySettings)).Serialize(s, Settings);
        }

        /// <summary>
        /// Reads each FM8 preset (.fm8, .nfm8) in a folder, asked for when askForFolder is set and
        /// otherwise the one imported last, and adds the new ones to the library and the
        /// editor's list. Files that do not read as presets are passed over.
        /// </summary>
        public void CheckForFM8(bool askForFolder)
        {
            string folder = Settings.FM8Folder;
            if (askForFolder)
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = folder ?? "" })
                {
                    if (dialog.ShowDialog(ParentControl) != DialogResult.OK)
                        return;
                    folder = dialog.SelectedPath;
                }
            }
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return;
            Settings.FM8Folder = folder;

            List<InstrumentDetails> added = new List<InstrumentDetails>();
            foreach (string file in Directory.GetFiles(folder).Where(f => f.EndsWith(".fm8", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".nfm8", StringComparison.OrdinalIgnoreCase)).OrderBy(f => f))
            {
                if (Settings.InstrumentList.Any(i => i.File.Filename == file))
                    continue;
                FM8Instrument preset;
                try
                {
                    preset = FM8Instrument.Load(file);
                }
                catch (Exception)
                {
                    continue;
                }
                if (preset == null)
                    continue;
                added.Add(new InstrumentDetails { Name = preset.Name, File = new InstrumentFile { Filename = file } });
            }
            Settings.InstrumentList.AddRange(added);
            SaveLibrary();

            ListView list = ParentControl == null ? null : ParentControl.Controls.OfType<ListView>().FirstOrDefault();
            if (list == null)
                return;
            foreach (InstrumentDetails i in added)
                list.Items.Add(new ListViewItem(new[] { i.Name }) { Group = list.Groups[0], Tag = i });
        }
    }
}
