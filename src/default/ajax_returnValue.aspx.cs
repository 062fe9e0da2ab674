/*
 * Answers an AJAX GET request with values from the first row of a query, as plain text. It reads a
 * table, a column list and a filter from the query string and fetches them through
 * clsService.GetTable. It then writes the listed columns' values, joined by commas, and ends the
 * response.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Web.Profile;

using SengGuipin;

public partial class ajax_returnValue : conn
{
    // 导出返回值
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            string tableName = Request.QueryString["tableName"];
            string returnColumns = Request.QueryString["file"];
            string whereString = Request.QueryString["where"];

            // With no column list, the response body is empty.
            if (returnColumns == null || returnColumns == "") return;

            returnColumns = Server.UrlDecode(clsCommon.FilterHTML(returnColumns));
            whereString = Server.UrlDecode(clsCommon.FilterHTML(whereString));

            DataTable dt = clsService.GetTable("returnValue", tableName + " "+whereString, returnColumns).Tables[0];
            string range = "";

            if (dt.Rows.Count > 0)
            {

                string [] rc = returnColumns.Split(',');
                foreach(string i in rc)
                {
                    // For "price as p", the value is read from column p. A name that merely
                    // contains "as" splits to itself.
                    if (i.IndexOf("as") > -1)
                    {
                        string[] s = System.Text.RegularExpressions.Regex.Split(i, " as ");
                        range += dt.Rows[0][s[s.Length - 1]].ToString() + ",";
                    }
                    else
                    {
                        range += dt.Rows[0][i].ToString() + ",";
                    }
                }

                // Drops the trailing comma, so values 3 and 5 give "3,5".
                if (range.Length > 0)
                    range = range.Substring(0, range.Length - 1);
            }

            // An empty result writes an empty string.
            Response.Write(range);
            Response.End();
        }
    }
}
