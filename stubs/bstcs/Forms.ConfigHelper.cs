// Stand-in for bstcs.Forms.ConfigHelper (the maker's shared form settings)
using System.Collections;

namespace bstcs.Forms
{
    public class ConfigHelper
    {
        private static ConfigHelper m_Mapping;

        public static ConfigHelper Mapping()
        {
            return m_Mapping ?? (m_Mapping = new ConfigHelper());
        }

        public ArrayList IpLists { get; set; }
    }
}

namespace bstcs.exporter
{
    internal static class ExporterNamespace
    {
    }
}
