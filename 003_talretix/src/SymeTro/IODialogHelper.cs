using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public class IODialogHelper
    {
        #region Open Dialogs

        public static bool OpenFolderDialog(out string outPath, string dlgTitle = "请选择文件路径")
        {
            outPath = null;
            return true;
        }


        public static bool OpenSaveExcelDialog(out string outPath, SaveFileDialogInfo info)
        {
            outPath = null;
            return true;
        }




        #endregion
        #region Miscellaneous Methods
        public static string GetSoftDataFullPath()
        {

            return null;
        }


        public static string GetOutFileNameWithDateTime(string outFileBaseName)
        {

            return null;
        }





        public enum EFilterType
        {
            eFilterAll,
            eFilterXLSX,
            eFilterXLS,
            eFilterCSV,
            eFilterTXT
        }

        public static string GetFilterString(params EFilterType[] arrFilter)
        {

            return null;
        }
        #endregion

        #region Public Features
        public class SaveFileDialogInfo
        {
            #region Public Features

            public string DialogTitle
            {
                get => null;
                set { }
            }
            private string m_DialogTitle;

            public string InitDir
            {
                get => null;
                set { }
            }
            private string m_InitDir;

            public string Filter
            {
                get => null;
                set { }
            }
            private string m_Filter;

            public string DefaultFileName
            {
                get => null;
                set { }
            }
            private string m_DefaultFileName;

            public string Keyword
            {
                get => null;
                set { }
            }
            private string m_Keyword;
            #endregion
        }
        #endregion
    }
}
