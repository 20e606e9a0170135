// Stand-in for Telerik's RadGrid, on a GridView.
using System;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadGrid : GridView
    {
        public event EventHandler<GridCommandEventArgs> ItemCommand;

        /// <summary>
        /// Here Rebind only calls DataBind, while Telerik's Rebind raises NeedDataSource first.
        /// </summary>
        public void Rebind()
        {
            DataBind();
        }

        protected override void OnPageIndexChanging(GridViewPageEventArgs e)
        {
            ItemCommand(this, new GridCommandEventArgs());
            PageIndex = e.NewPageIndex;
            Rebind();
        }
    }

    public class GridNeedDataSourceEventArgs
    {
    }

    public class GridCommandEventArgs
    {
    }
}
