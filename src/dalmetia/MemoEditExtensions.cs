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
        /// <param name="init"></param>
        /// <returns></returns>
        public static List<string> GetContentList(this MemoEdit init)
        {
            return init.Lines.Select(o => o.ToString()).Where(o => !string.IsNullOrEmpty(o)).ToList();
        }

        /// <summary>
        /// 以 List of String 內容，創立 Lines
        /// </summary>
        /// <param name="i"></param>
        /// <param name="caller"></param>
        public static void SetContentList(this MemoEdit i, List<string> caller)
        {
            i.Lines = (caller ?? new List<string>()).ToArray();
        }

        public static void BindEvent_DragFile(this MemoEdit reference, Func<string, bool> counter, Action<string> consumer)
        {
            reference.AllowDrop = true; 

            reference.DragEnter += (sender, e) =>
            {
                var files = e.Data.GetData(DataFormats.FileDrop, autoConvert: false) as string[];
                if (files != null && files.Any(counter))
                {
                    e.Effect = DragDropEffects.Copy;
                }
            };

            reference.DragDrop += (sender, e) =>
            {
                var files = e.Data.GetData(DataFormats.FileDrop, autoConvert: false) as string[];
                (files ?? new string[] { }).Where(counter).ToList().ForEach(o =>
                {
                    consumer(o);
                });
            };
        }

        public static void BindEvent_DragFileList(this MemoEdit task, Func<List<string>, bool> caller, Action<List<string>> comp)
        {
            task.AllowDrop = true;

            task.DragEnter += (sender, e) =>
            {
                var files = e.Data.GetData(DataFormats.FileDrop, autoConvert: false) as string[];
                var myfiles = (files ?? new string[] { }).ToList();

                if (files != null && caller(myfiles))
                {
                    e.Effect = DragDropEffects.Copy;
                }
            };

            task.DragDrop += (sender, e) =>
            {
                var files = e.Data.GetData(DataFormats.FileDrop, autoConvert: false) as string[];
                var myfiles = (files ?? new string[] { }).ToList();

                comp(myfiles);
            };

        }
    }
}
