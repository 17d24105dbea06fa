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
			reposItem.Items.AddRange(nameList);
		}
		public static void AddItems<T>(this RepositoryItemComboBox reposItem, List<T> modelList)
		{
			foreach (T model in modelList) reposItem.Items.Add(model);
		}
		public static MyComboItem AddItem(this RepositoryItemComboBox reposItem, string name, object value)
		{
			MyComboItem item = new MyComboItem(name, value);
			reposItem.Items.Add(item);
			return item;
		}
		public static void AddItems(this RepositoryItemComboBox reposItem, JArray array, int emptyFirst = 0)
		{
			if (emptyFirst != 0) reposItem.AddItem(string.Empty, null);
			foreach (JToken token in array) reposItem.AddItem(token.ToString(), token is JValue ? ((JValue)token).Value : token);
		}

		/// <summary>
		/// 一定要用这个！
		/// </summary>
		/// <param name="reposItem"></param>
		/// <param name="iItems"></param>
		public static void SetDataSourceEx(this RepositoryItemComboBox reposItem, IList<MyComboItem> iItems)
		{
			reposItem.Items.Clear();
			reposItem.AddItems(new List<MyComboItem>(iItems));
		}
		public static void SetDataSourceEx(this RepositoryItemComboBox reposItem, IList<MyComboColorItem> iItems)
		{
			reposItem.Items.Clear();
			reposItem.AddItems(new List<MyComboColorItem>(iItems));
		}
	}
}
