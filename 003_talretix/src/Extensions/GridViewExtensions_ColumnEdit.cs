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
			return true;
		}
	}
}
