// Replacement for the maker's VXNFramework (not served by any registry), written from this program's calls:
// file, path, colour and image helpers, settings files and the fatal-error log.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace VXNFramework.Utilities
{
    public static class VXNFileUtil
    {
        /// <summary>The folder name itself when it is free, else the first free "name (n)".</summary>
        public static string DirectoryDupReName(string path)
        {
            string candidate = path;
            for (int i = 2; Directory.Exists(candidate); i++)
            {
                candidate = path + " (" + i + ")";
            }
            return candidate;
        }
    }

    public static class VXNPath
    {
        /// <summary>This program's folder under the user's temp folder, made if missing.</summary>
        public static string getApplicationTempPathWithCreateDir()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Application.ProductName)).FullName;
        }
    }
}

namespace VXNFramework.Graphic
{
    public static class VXNColorUtil
    {
        /// <summary>Moves each channel the given share of the way to white.</summary>
        public static Color Lighten(Color color, double amount)
        {
            return Color.FromArgb(color.A, Lift(color.R, amount), Lift(color.G, amount), Lift(color.B, amount));
        }

        private static int Lift(int channel, double amount)
        {
            return (int)(channel + (255 - channel) * amount);
        }
    }

    public static class VXNImageUtil
    {
        public static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            return ImageCodecInfo.GetImageEncoders().FirstOrDefault(codec => codec.MimeType == mimeType);
        }
    }
}

namespace VXNFramework.Apps
{
    /// <summary>Settings kept with BinaryFormatter, one file per type in the program's folder.</summary>
    public static class VXNConfigManagerLegacy
    {
        public static string FileFor(Type type)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, type.FullName + ".bin");
        }

        /// <summary>Throws when the type has no settings file yet.</summary>
        public static object LoadBIN(Type type)
        {
            return LoadBIN(FileFor(type), type);
        }

        /// <summary>An empty path gives a new instance of the type.</summary>
        public static object LoadBIN(string path, Type type)
        {
            if (path.Length == 0)
            {
                return Activator.CreateInstance(type);
            }
            using (FileStream stream = File.OpenRead(path))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }

        public static void SaveBIN(object settings)
        {
            using (FileStream stream = File.Create(FileFor(settings.GetType())))
            {
                new BinaryFormatter().Serialize(stream, settings);
            }
        }
    }
}

namespace VXNFramework.Logging
{
    public static class VXNLog
    {
        /// <summary>Appends the message and exception to fatal.log in the program's folder and to stderr.</summary>
        public static void Fatal(Exception exception, string message)
        {
            string entry = DateTime.Now.ToString("s") + " FATAL " + message + Environment.NewLine + exception + Environment.NewLine;
            Console.Error.Write(entry);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fatal.log"), entry);
        }
    }
}
