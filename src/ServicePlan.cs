/*
 * Reads the Name and Price of every service plan from a SQLite database into a DataTable. The
 * controller only forwards the request to the data-access class. The detail view displays whatever
 * object it is given.
 */
using System.Data;
using System.Web.UI.WebControls;
using Mono.Data.Sqlite;

namespace BE
{
}

namespace BL
{
}

namespace ResRMS_Log4net
{
}

namespace ResRMS_DAL
{
    public class ServicePlanDAL
    {
        public DataTable GetServicePlanList()
        {
            DataTable table = new DataTable();
            // Fill opens and closes the connection itself, and with no plans the table comes back
            // empty rather than null.
            new SqliteDataAdapter("SELECT Name, Price FROM ServicePlan", "Data Source=|DataDirectory|App.db").Fill(table);
            return table;
        }
    }
}

namespace ResRMS_Controller
{
    public class ServicePlanController
    {
        public DataTable GetServicePlanList()
        {
            return new ResRMS_DAL.ServicePlanDAL().GetServicePlanList();
        }
    }
}

public class ServicePlanDetail : DetailsView
{
    public void SetDetailData(object data)
    {
        DataSource = data;
        // DataBind must follow the DataSource assignment, or the view keeps showing the record it
        // was last bound to.
        DataBind();
    }
}
