using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace dalmetia
{
	public static class GridViewExtensions_ColumnEdit
	{
		/// <summary>
		/// 目标列
		/// </summary>
		/// <param name="view"></param>
		/// <param name="fieldName"></param>
		/// <param name="itemRepos"></param>
		/// <returns></returns>
		public static bool BindColumnEditEx(this GridView view, string fieldName, RepositoryItem itemRepos)
		{
			GridColumn col = view.Columns[fieldName];
			if (col == null || itemRepos == null)
			{
				return false;
			}
			if (view.GridControl != null && !view.GridControl.RepositoryItems.Contains(itemRepos))
			{
				view.GridControl.RepositoryItems.Add(itemRepos);
			}
			col.ColumnEdit = itemRepos;
			return true;
		}
	}
}
