/*
 * Shows the service plan list in a Telerik grid and hands the same data to two detail controls. On
 * the first request, Page_Load binds the page and calls GridBind, which loads the list from the
 * controller, rebinds the grid and passes its data source to both detail controls. On postbacks,
 * only ItemCommand fetches the list again and assigns it to the grid.
 */
using ResRMS_Log4net;
using System.Data.SqlClient;
using System.Web.Profile;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System;
using BE;
using BL;
using ResRMS_DAL;
using ResRMS_Controller;

public partial class View_Page_ServicePlan_ServicePlan : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.Panel AdminDetailPanel;
    protected RadGrid ServicePlanGrid;
    protected ServicePlanDetail ServicePlanDetail, AddServicePlan;
    private ServicePlanController spController = new ServicePlanController();
    /// <summary>
    /// Only GridBind sets this, so it stays null on postbacks, where a new page instance handles
    /// the request.
    /// </summary>
    private System.Data.DataTable spCollection;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected global::System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Binds on the first request only, so postbacks keep the grid's state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Page.DataBind();
            GridBind();
        }
    }

    protected void ServicePlanGrid_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
    }

    protected void ServicePlanGrid_ItemCommand(object sender, GridCommandEventArgs e)
    {
        // Fetches the list, as postbacks skip GridBind.
        ServicePlanGrid.DataSource = spController.GetServicePlanList();
    }

    protected void ServicePlanGrid_DeleteCommand(object sender, GridCommandEventArgs e)
    {
    }

    #region Methods
    private void GridBind()
    {
        spCollection = spController.GetServicePlanList();
        ServicePlanGrid.DataSource = spCollection;
        // Rebind comes after DataSource is set so the grid shows the table just fetched; both
        // detail controls then get that same table object.
        ServicePlanGrid.Rebind();
        ServicePlanDetail.SetDetailData(ServicePlanGrid.DataSource);
        AddServicePlan.SetDetailData(ServicePlanGrid.DataSource);
    }
    #endregion
}
