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
		/// <param name="gview"></param>
		/// <param name="fieldName"></param>
		/// <param name="itemRepos"></param>
		/// <returns></returns>
		public static bool BindColumnEditEx(this GridView gview, string fieldName, RepositoryItem itemRepos)
		{
			GridColumn col = gview.Columns[fieldName];
			if (col == null || itemRepos == null)
			{
				return false;
			}
			if (gview.GridControl != null && !gview.GridControl.RepositoryItems.Contains(itemRepos))
			{
				gview.GridControl.RepositoryItems.Add(itemRepos);
			}
			col.ColumnEdit = itemRepos;
			return true;
		}
	}
}
