using System.IO;

namespace TelteRio
{
    /// <summary>
    /// A month's texture set, kept as a folder. The constructor does not check the folder,
    /// because Options.Load builds textures for folders that may have gone since.
    /// </summary>
    public class Texture
    {
        public Texture(string path)
        {
            FilePath = path;
        }

        public string FilePath { get; private set; }

        public bool IsDefined
        {
            get { return Directory.Exists(FilePath); }
        }
    }
}
