using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Collections.Generic;

namespace dalmetia
{
    public static class BandedGridViewExtensions_CreateBands
    {
        public static void CreateBands(this BandedGridView view, List<string> names)
        {
            names.Remove("_checkselected_");
            names.Remove("_edit_");
            names.Remove("_empty_");

            foreach (GridColumn o in view.VisibleColumns)
            {
                if (o is BandedGridColumn)
                {
                    BandedGridColumn column = (o as BandedGridColumn);

                    if (column.OwnerBand != null)
                    {
                        column.OwnerBand.FixedWidth = true;
                        names.RemoveAll(  k => k==column.OwnerBand.Name);

                        column.OwnerBand.Columns.Clear();
                    }
                }
            }

            if (names.Count > 0)
            {
                GridBand undefinedBand = view.Bands.Add(new GridBand() { Name = "_undefine_", FixedWidth = true });
                foreach (var n in names)
                {
                    BandedGridColumn column = view.Columns[n] as BandedGridColumn;

                    if (column == null)
                    {
                        continue;
                    }

                    if (column.OwnerBand != null)
                    {
                        column.OwnerBand.Columns.Remove(column);
                    }

                    view.Columns.Remove(column);

                    GridBand band = view.Bands.Add();
                    band.Caption = column.Caption;
                    band.Width = column.Width;
                    band.FixedWidth = true;
                    band.Visible = column.Visible;
                    band.Columns.Add(column);

                    band.VisibleChanged += (serder, args) => { column.Visible = ((GridBand)serder).Visible; };

                    undefinedBand.Children.Add(band);
                }

                int i = 0;
                foreach (var o in view.Columns)
                {
                    if (o is BandedGridColumn)
                    {
                        BandedGridColumn column = (o as BandedGridColumn);
                        if (column.OwnerBand==null)
                        {
                            if (column.VisibleIndex!=i)
                            {
                                column.VisibleIndex = i;
                            }
                            i++;
                        }
                    }
                }
            }

       
        }




    }
}
