using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace dalmetia
{
    public static class BandedGridViewExtensions_CreateByJson
    {
        public static bool CreateBandedViewByJson(this BandedGridView view, JArray columnSpecs, Action onColumnCreated=null, Action<BandedGridColumn,int> summaryCreator=null)
        {
            if (columnSpecs.Count > 0)
            {
                view.OptionsView.ColumnAutoWidth = false;

                view.GridControl.BeginInit();
                view.BeginDataUpdate();

                view.IndicatorWidth = 55;
                view.OptionsView.ShowIndicator = true;

                foreach (JObject o in columnSpecs.OfType<JObject>().Where(p => p.Property("name") != null).OrderBy(p => (int?)p["index"] ?? int.MaxValue))
                {
                    BandedGridColumn column = view.Columns.Add();
                     
                    if ((string)o["name"] == "_checkselected_")
                    {
                        column.Width = 30;
                    }

                    foreach (JProperty p in o.Properties())
                    {
                        switch (p.Name.ToLower())
                        {
                            case "name":
                                column.Name = p.Value.ToString();
                                if (column.Name!="_checkselected_")
                                {
                                    column.FieldName = p.Value.ToString();
                                    column.OptionsColumn.ReadOnly = true;
                                }
                                column.Visible = true;

                                if (column.Name != "s_id" && column.Name != "xh")
                                {
                                    onColumnCreated?.Invoke();
                                }
                                break;
                            case "caption":
                                column.Caption = p.Value.ToString();
                                break;
                            case "width":
                                column.Width = int.Parse(p.Value.ToString());
                                break;
                            case "align":
                                column.ColumnBackAligment(p);
                                break;
                            case "index":
                                column.VisibleIndex = int.Parse(p.Value.ToString()) - 1;
                                break;
                            case "summary":
                                summaryCreator?.Invoke(column, int.Parse(p.Value.ToString()));
                                break;
                            case "highlight":
                                column.OptionsColumn.AllowEdit = true;

                                break;
                            case "colbacklight":

                                if (p.Value.ToString().IndexOf("all") >= 0)
                                {
                                    column.OptionsColumn.FixedWidth = true;
                                    column.OptionsColumn.AllowEdit = false;
                                    column.CellFilterWithBackLight(column.OptionsColumn.FixedWidth, -1);
                                }
                                else if (p.Value.ToString().IndexOf("edit") >= 0)
                                {
                                    column.OptionsColumn.AllowEdit = true;
                                    column.CellFilterWithBackLight(true);
                                }
                                break;
                            case "required":
                                column.OptionsColumn.AllowEdit = true;
                                if (column.Name != "_checkselected_")
                                {
                                    column.CellWithRequrieMarker();
                                }
                                break;
                            case "createby":
                                if (p.Value.ToString() == "tag")
                                {
                                    column.OptionsColumn.AllowEdit = true;

                                    column.CellWithTagCreater();
                                }
                                break;
                        }
                    }

                    if (o.Property("name").Value.ToString() == "_checkselected_")
                    {
                        column.CellWithCheckSelect();
                    }
                    else
                    {
                        column.CellFilterWithBackLight();
                    }
                }

                view.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.False  ;
                view.OptionsDetail.EnableMasterViewMode = false;

                view.EndDataUpdate();
                view.GridControl.EndInit();

            }
            return true;
        }


       

    }
}
