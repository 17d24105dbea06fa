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
            using (var dlg = new FolderBrowserDialog { Description = dlgTitle, SelectedPath = GetSoftDataFullPath() })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                outPath = dlg.SelectedPath;
                return true;
            }
        }


        public static bool OpenSaveExcelDialog(out string outPath, SaveFileDialogInfo info)
        {
            outPath = null;
            using (var dlg = new SaveFileDialog())
            {
                dlg.Title = info.DialogTitle ?? "请选择保存路径";
                dlg.InitialDirectory = info.InitDir ?? GetSoftDataFullPath();
                dlg.Filter = info.Filter ?? GetFilterString(EFilterType.eFilterXLSX, EFilterType.eFilterXLS);
                dlg.FileName = info.DefaultFileName ?? GetOutFileNameWithDateTime(info.Keyword ?? "导出");
                dlg.RestoreDirectory = true;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                outPath = dlg.FileName;
                return true;
            }
        }




        #endregion
        #region Miscellaneous Methods
        public static string GetSoftDataFullPath()
        {
            string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Data");
            System.IO.Directory.CreateDirectory(path);
            return path;
        }


        public static string GetOutFileNameWithDateTime(string outFileBaseName)
        {
            return outFileBaseName + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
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
            var list = new System.Collections.Generic.List<string>();
            foreach (EFilterType type in arrFilter)
            {
                switch (type)
                {
                    case EFilterType.eFilterXLSX: list.Add("Excel 文件(*.xlsx)|*.xlsx"); break;
                    case EFilterType.eFilterXLS: list.Add("Excel 97-2003 文件(*.xls)|*.xls"); break;
                    case EFilterType.eFilterCSV: list.Add("CSV 文件(*.csv)|*.csv"); break;
                    case EFilterType.eFilterTXT: list.Add("文本文件(*.txt)|*.txt"); break;
                    default: list.Add("所有文件(*.*)|*.*"); break;
                }
            }
            return string.Join("|", list);
        }
        #endregion

        #region Public Features
        public class SaveFileDialogInfo
        {
            #region Public Features

            public string DialogTitle
            {
                get => m_DialogTitle;
                set { m_DialogTitle = value; }
            }
            private string m_DialogTitle;

            public string InitDir
            {
                get => m_InitDir;
                set { m_InitDir = value; }
            }
            private string m_InitDir;

            public string Filter
            {
                get => m_Filter;
                set { m_Filter = value; }
            }
            private string m_Filter;

            public string DefaultFileName
            {
                get => m_DefaultFileName;
                set { m_DefaultFileName = value; }
            }
            private string m_DefaultFileName;

            public string Keyword
            {
                get => m_Keyword;
                set { m_Keyword = value; }
            }
            private string m_Keyword;
            #endregion
        }
        #endregion
    }
}
