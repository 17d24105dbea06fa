using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace dalmetia
{
	public static class RepositoryItemComboBoxExtensions
	{
		public static void AddNames(this RepositoryItemComboBox reposItem, List<string> nameList)
		{
		}
		public static void AddItems<T>(this RepositoryItemComboBox reposItem, List<T> modelList)
		{
		}
		public static MyComboItem AddItem(this RepositoryItemComboBox reposItem, string name, object value)
		{
			return null;
		}
		public static void AddItems(this RepositoryItemComboBox reposItem, JArray array, int tagID = 0)
		{
		}

		/// <summary>
		/// 一定要用这个！
		/// </summary>
		/// <param name="reposItem"></param>
		/// <param name="iItems"></param>
		public static void SetDataSourceEx(this RepositoryItemComboBox reposItem, IList<MyComboItem> iItems)
		{
		}
		public static void SetDataSourceEx(this RepositoryItemComboBox reposItem, IList<MyComboColorItem> iItems)
		{
		}
	}
}
