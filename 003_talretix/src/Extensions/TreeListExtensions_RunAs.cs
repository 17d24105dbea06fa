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
		public static void SetReadColumnListProperty(this TreeList tree, List<string> fields)
		{
		}
		public static void SetEditColumnListProperty(this TreeList tree, List<string> fields)
		{
		}
		public static List<string> GetReadColumnListProperty(this TreeList tree)
		{
			return null;
		}

		public static void SetRunAsProperty(this TreeList tree, EGridViewRunAs runAs)
		{
		}
		public static EGridViewRunAs GetRunAsProperty(this TreeList tree)
		{
			return default(EGridViewRunAs);
		}

		public static void SetRunAs(this TreeList tree, EGridViewRunAs runAs, bool doRole = true)
		{
		}
		public static void RunAsReader(this TreeList tree)
		{
		}
		public static void RunAsEditor(this TreeList tree, Func<bool> funcEditors = null)
		{
		}
		public static void RunAsPsiReader(this TreeList tree)
		{
		}
		public static void RunAsPsiEditor(this TreeList tree)
		{
		}
		public static void SetCanEdit(this TreeList tree, string strCanEdit)
		{
		}
	}
}
