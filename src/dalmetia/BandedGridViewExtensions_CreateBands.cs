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
                    BandedGridColumn x = (o as BandedGridColumn);

                    if (x.OwnerBand != null)
                    {
                        x.OwnerBand.FixedWidth = true;
                        names.RemoveAll(  k => k==x.OwnerBand.Name);

                        x.OwnerBand.Columns.Clear();
                    }
                }
            }

            if (names.Count > 0)
            {
                GridBand b = view.Bands.Add(new GridBand() { Name = "_undefine_", FixedWidth = true });
                foreach (var n in names)
                {
                    BandedGridColumn s = view.Columns[n] as BandedGridColumn;

                    if (s == null)
                    {
                        continue;
                    }

                    if (s.OwnerBand != null)
                    {
                        s.OwnerBand.Columns.Remove(s);
                    }

                    view.Columns.Remove(s);

                    GridBand x = view.Bands.Add();
                    x.Caption = s.Caption;
                    x.Width = s.Width;
                    x.FixedWidth = true;
                    x.Visible = s.Visible;
                    x.Columns.Add(s);

                    x.VisibleChanged += (serder, args) => { s.Visible = ((GridBand)serder).Visible; };

                    b.Children.Add(x);
                }

                int i = 0;
                foreach (var n in view.Columns)
                {
                    if (n is BandedGridColumn)
                    {
                        BandedGridColumn x = (n as BandedGridColumn);
                        if (x.OwnerBand==null)
                        {
                            if (x.VisibleIndex!=i)
                            {
                                x.VisibleIndex = i;
                            }
                            i++;
                        }
                    }
                }
            }

       
        }




    }
}
