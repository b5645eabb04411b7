/*
 * Fills four grids with book rows read from an Access database through OLE DB, keeping only
 * authors whose name contains a fixed text. Each grid gets its own table from a separate query
 * call, and the load handler runs on postbacks too, so every page hit queries the database four
 * times.
 */
namespace SchulungsBeispiele_CS
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
    using System.Data.OleDb;
	
	/// <summary>
	///		BuecherListe 的摘要说明。
	/// </summary>
	public class BuecherListe : System.Web.UI.Page
	{
        protected System.Web.UI.WebControls.DataGrid Buchtabelle0;
        protected System.Web.UI.WebControls.DataGrid Buchtabelle1;
        protected System.Web.UI.WebControls.DataGrid Buchtabelle2;
        protected System.Web.UI.WebControls.DataGrid Buchtabelle3;

        private void Page_Load(object sender, System.EventArgs e)
		{
			Buchtabelle0.DataSource = GetBooks(); 
			Buchtabelle1.DataSource = GetBooks(); 
			Buchtabelle2.DataSource = GetBooks(); 
			Buchtabelle3.DataSource = GetBooks(); 
			// Binds the whole control tree at once, so all four grids render from the sources set
			// just above.
			Page.DataBind() ;
		}

		#region 設計工具產生的程式碼
		override protected void OnInit(EventArgs e)
		{
			//
			// 消除版面設計工具所需的 Support 程式碼
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{    
			this.Buchtabelle1.SelectedIndexChanged += new System.EventHandler( this.Buchtabelle1_SelectedIndexChanged );
			this.Buchtabelle2.SelectedIndexChanged += new System.EventHandler( this.Buchtabelle2_SelectedIndexChanged );
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		private void Buchtabelle2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
        private DataTable GetBooks()
        {
            DataSet myDataSet = new DataSet();
            // The database file is resolved to a server path inside a daten folder relative to
            // this page.
            string myConnectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=" +
                Server.MapPath("daten\\buchkatalog.mdb");
            string mySELECTQuery =
                "SELECT Buch_name,Buch_autor,Buch_verlag,buch_isbn,buch_erscheinungstermin,buch_link FROM	buch where buch_autor like '%Beispielmann%'";
            
            OleDbDataAdapter myCommand =
                new OleDbDataAdapter(mySELECTQuery, myConnectionString);
            // Fill opens and closes the connection itself; with no matching rows the table keeps
            // its columns but stays empty.
            myCommand.Fill(myDataSet, "Buecher");
            return myDataSet.Tables["Buecher"];
        }

        private void Buchtabelle1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
    }
}
