using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace dalmetia
{
	public static class TreeListExtensions_RunAs
	{
		private const string read_columns = "read_column_list";
		private const string edit_columns = "edit_column_list";
		private const string run_as = "run_as";

		// 树表的属性保存在 Tag 中的 Hashtable 里
		private static System.Collections.Hashtable Bag(TreeList tree)
		{
			if (!(tree.Tag is System.Collections.Hashtable))
			{
				tree.Tag = new System.Collections.Hashtable();
			}
			return (System.Collections.Hashtable)tree.Tag;
		}

		/// <summary>
		/// 只读列 (字段名)
		/// </summary>
		public static void SetReadColumnListProperty(this TreeList tree, List<string> fields)
		{
			Bag(tree)[read_columns] = fields;
		}
		/// <summary>
		/// 可编辑列 (字段名); 不设时除只读列外都可编辑
		/// </summary>
		public static void SetEditColumnListProperty(this TreeList tree, List<string> fields)
		{
			Bag(tree)[edit_columns] = fields;
		}
		public static List<string> GetReadColumnListProperty(this TreeList tree)
		{
			return Bag(tree)[read_columns] as List<string> ?? new List<string>();
		}

		public static void SetRunAsProperty(this TreeList tree, EGridViewRunAs runAs)
		{
			Bag(tree)[run_as] = runAs;
		}
		public static EGridViewRunAs GetRunAsProperty(this TreeList tree)
		{
			object v = Bag(tree)[run_as];
			return v is EGridViewRunAs ? (EGridViewRunAs)v : default(EGridViewRunAs);
		}

		/// <summary>
		/// 记下运行方式; doRole 时按它设置树表
		/// </summary>
		public static void SetRunAs(this TreeList tree, EGridViewRunAs runAs, bool doRole = true)
		{
			tree.SetRunAsProperty(runAs);
			if (!doRole)
			{
				return;
			}
			if (runAs == EGridViewRunAs.RunAsEditor)
			{
				tree.RunAsEditor();
			}
			else
			{
				tree.RunAsReader();
			}
		}
		/// <summary>
		/// 浏览: 不可编辑
		/// </summary>
		public static void RunAsReader(this TreeList tree)
		{
			tree.OptionsBehavior.Editable = false;
			foreach (TreeListColumn col in tree.Columns)
			{
				col.OptionsColumn.AllowEdit = false;
			}
		}
		/// <summary>
		/// 编辑: funcEditors 不允许时仍为浏览; 只读列之外 (设了可编辑列时只那些列) 可编辑
		/// </summary>
		public static void RunAsEditor(this TreeList tree, Func<bool> funcEditors = null)
		{
			if (funcEditors != null && !funcEditors())
			{
				tree.RunAsReader();
				return;
			}
			List<string> read = tree.GetReadColumnListProperty();
			List<string> edit = Bag(tree)[edit_columns] as List<string>;
			tree.OptionsBehavior.Editable = true;
			foreach (TreeListColumn col in tree.Columns)
			{
				bool canEdit = !read.Contains(col.FieldName) && (edit == null || edit.Contains(col.FieldName));
				col.OptionsColumn.AllowEdit = canEdit;
				col.OptionsColumn.ReadOnly = !canEdit;
			}
		}
		/// <summary>
		/// 伪浏览: 编辑框可打开 (可选中、复制), 所有列只读
		/// </summary>
		public static void RunAsPsiReader(this TreeList tree)
		{
			tree.OptionsBehavior.Editable = true;
			foreach (TreeListColumn col in tree.Columns)
			{
				col.OptionsColumn.AllowEdit = true;
				col.OptionsColumn.ReadOnly = true;
			}
		}
		/// <summary>
		/// 伪编辑: 编辑框都可打开, 只读列只读
		/// </summary>
		public static void RunAsPsiEditor(this TreeList tree)
		{
			List<string> read = tree.GetReadColumnListProperty();
			tree.OptionsBehavior.Editable = true;
			foreach (TreeListColumn col in tree.Columns)
			{
				col.OptionsColumn.AllowEdit = true;
				col.OptionsColumn.ReadOnly = read.Contains(col.FieldName);
			}
		}
		/// <summary>
		/// "1"/"true" 为编辑, 其他为浏览
		/// </summary>
		public static void SetCanEdit(this TreeList tree, string strCanEdit)
		{
			bool canEdit = strCanEdit != null && (strCanEdit.Trim() == "1" || strCanEdit.Trim().Equals("true", StringComparison.OrdinalIgnoreCase));
			tree.SetRunAs(canEdit ? EGridViewRunAs.RunAsEditor : EGridViewRunAs.RunAsReader);
		}
	}
}
