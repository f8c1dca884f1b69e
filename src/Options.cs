/*
 * Holds launcher settings as process-wide static state that the rest of the program reads and sets
 * directly. Init must run first, since it creates the month-to-texture dictionary that Load,
 * AddSeasonTexture and Save use. Load then fills the properties from an INI file, giving defaults
 * for keys that are missing or unparseable, and Save writes them back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace TelteRio
{
    internal static class Options
    {
        /// <summary>
        /// A relative name, so it resolves against the process's current working directory.
        /// </summary>
        private static readonly string fConfig = "config.ini";
        private static string _orbpath;
        private static Dictionary<Months, Texture> _seasontex;

        public static string OrbiterPath
        {
            get
            {
                // Path.GetFullPath throws on an empty or malformed path, so the raw value is
                // returned instead; with the initial "" the getter yields "".
                try
                {
                    return Path.GetFullPath(_orbpath);
                }
                catch
                {
                    return _orbpath;
                }
            }
            set
            {
                // A path naming no existing directory is silently dropped and the previous value
                // stays.
                if (!Directory.Exists(value))
                    return;
                _orbpath = value;
            }
        }

        public static Dictionary<Months, Texture> SeasonTextures
        {
            // Hands out the live dictionary, so callers' changes show up in the next Save.
            get { return _seasontex; }
        }

        public static void AddSeasonTexture(Months month, Texture texture)
        {
            if (!texture.IsDefined)
                throw new ArgumentException("Texture must be properly defined");
            // Dictionary.Add throws on a month already present; ModifySeasonTexture inserts or
            // replaces instead.
            _seasontex.Add(month, texture);
        }

        public static void ModifySeasonTexture(Months month, Texture texture)
        {
            if (!texture.IsDefined)
                throw new ArgumentException("Texture must be properly defined");
            _seasontex[month] = texture;
        }

        public static bool IsInline { get; set; }
        public static MissingTexturesBehaviour MissingTextureBehaviour { get; set; }
        public static Months DefaultTexture { get; set; }
        public static bool TowardsSummer { get; set; }

        /// <summary>
        /// OverridenMonth, IsMonthOverriden and QuickSim live only in memory: Load and Save never
        /// touch them.
        /// </summary>
        public static Months OverridenMonth { get; set; }
        public static bool IsMonthOverriden { get; set; }
        public static bool QuickSim { get; set; }

        public static bool StartPaused { get; set; }

        public static void Init()
        {
            // A fresh dictionary here is what lets Load run again without hitting duplicate-month
            // errors from Add.
            _seasontex = new Dictionary<Months, Texture>();
            _orbpath = "";
            QuickSim = false;
            StartPaused = false;

            //Workaround for smooth update
            // File.ReadAllText throws if config.ini is missing, so the file must exist before Init
            // is called.
            File.WriteAllText(fConfig, File.ReadAllText(fConfig).Replace("[TelteRio]", "[SeasonalLauncher]"));
        }

        public static void Load(string pConfig)
        {
            var ini = new IniFile(pConfig);
            // Expects Months to define the values 0 through 11, since each value's name is used as
            // a key in the Textures section.
            for (int i = 0; i < 12; i++)
            {
                var month = Enum.GetName(typeof(Months), i);
                if (ini.KeyExists(month, "Textures"))
                    _seasontex.Add((Months)i, new Texture(ini.Read(month, "Textures")));
            }
            OrbiterPath = ini.Read("OrbiterPath");
            var tmp = ini.Read("MissingTextureBehaviour", "TextureOptions");
            // A failed TryParse sets its result to false or the first value, so each default is
            // given only when the key is missing or unreadable.
            MissingTexturesBehaviour behaviour;
            MissingTextureBehaviour = Enum.TryParse(tmp, out behaviour) ? behaviour : MissingTexturesBehaviour.UseDefault;

            tmp = ini.Read("DefaultMonth", "TextureOptions");
            Months defaultMonth;
            DefaultTexture = Enum.TryParse(tmp, out defaultMonth) ? defaultMonth : Months.July;

            bool temp;
            // TowardsSummer and Inline fall back to true when the stored text isn't a valid bool.
            TowardsSummer = bool.TryParse(ini.Read("TowardsSummer", "TextureOptions"), out temp) ? temp : true;

            IsInline = bool.TryParse(ini.Read("Inline"), out temp) ? temp : true;

            // A failed TryParse leaves temp false, so a missing StartPaused key means false.
            bool.TryParse(ini.Read("StartPaused"), out temp);
            StartPaused = temp;
        }

        public static void Load()
        {
            Load(fConfig);
        }
        
        public static void Save(string config)
        {
            var ini = new IniFile(config);
            ini.Write("OrbiterPath", OrbiterPath);
            ini.Write("Inline", IsInline.ToString());
            ini.Write("StartPaused", StartPaused.ToString());
            ini.Write("MissingTextureBehaviour", Enum.GetName(typeof(MissingTexturesBehaviour), MissingTextureBehaviour), "TextureOptions");
            ini.Write("DefaultMonth", Enum.GetName(typeof(Months), DefaultTexture), "TextureOptions");
            ini.Write("TowardsSummer", TowardsSummer.ToString(), "TextureOptions");
            // Writes one key per stored month in the Textures section, named after that month.
            foreach (var texture in _seasontex)
            {
                ini.Write(Enum.GetName(typeof (Months), texture.Key), texture.Value.FilePath, "Textures");
            }
        }

        public static void Save()
        {
            Save(fConfig);
        }
    }
}
