using System;
using System.IO;
using System.Xml.Serialization;

namespace Garretor.Dispenser
{
    /// <summary>
    /// The dispenser's global state: the dispenser config, read once from DispConfig.xml in the
    /// program folder.
    /// </summary>
    public class GlobalManager
    {
        public static GlobalManager Instance { get; } = new GlobalManager();

        public DispConfig DispConfig { get; }

        private GlobalManager()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DispConfig.xml");
            using (var stream = File.OpenRead(file))
            {
                DispConfig = (DispConfig)new XmlSerializer(typeof(DispConfig)).Deserialize(stream);
            }
        }
    }
}
