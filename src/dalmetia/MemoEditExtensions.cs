using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class MemoEditExtensions
    {
        /// <summary>
        /// 將 Lines 拆解為 List of String
        /// </summary>
        /// <param name="memoEdit"></param>
        /// <returns></returns>
        public static List<string> GetContentList(this MemoEdit memoEdit)
        {
            return memoEdit.Lines.Select(o => o.ToString()).Where(o => !string.IsNullOrEmpty(o)).ToList();
        }

        /// <summary>
        /// 以 List of String 內容，創立 Lines
        /// </summary>
        /// <param name="memoEdit"></param>
        /// <param name="lines"></param>
        public static void SetContentList(this MemoEdit memoEdit, List<string> lines)
        {
            memoEdit.Lines = (lines ?? new List<string>()).ToArray();
        }

        public static void BindEvent_DragFile(this MemoEdit memoEdit, Func<string, bool> filter, Action<string> action)
        {
            memoEdit.AllowDrop = true; 

            memoEdit.DragEnter += (sender, e) =>
            {
                var files = e.Data.GetData(DataFormats.FileDrop, autoConvert: false) as string[];
                if (files != null && files.Any(filter))
                {
                    e.Effect = DragDropEffects.Copy;
                }
            };

            memoEdit.DragDrop += (sender, e) =>
            {
                var files = e.Data.GetData(DataFormats.FileDrop, autoConvert: false) as string[];
                (files ?? new string[] { }).Where(filter).ToList().ForEach(o =>
                {
                    action(o);
                });
            };
        }

        public static void BindEvent_DragFileList(this MemoEdit memoEdit, Func<List<string>, bool> filter, Action<List<string>> action)
        {
            memoEdit.AllowDrop = true;

            memoEdit.DragEnter += (sender, e) =>
            {
                var files = e.Data.GetData(DataFormats.FileDrop, autoConvert: false) as string[];
                var myfiles = (files ?? new string[] { }).ToList();

                if (files != null && filter(myfiles))
                {
                    e.Effect = DragDropEffects.Copy;
                }
            };

            memoEdit.DragDrop += (sender, e) =>
            {
                var files = e.Data.GetData(DataFormats.FileDrop, autoConvert: false) as string[];
                var myfiles = (files ?? new string[] { }).ToList();

                action(myfiles);
            };

        }
    }
}
