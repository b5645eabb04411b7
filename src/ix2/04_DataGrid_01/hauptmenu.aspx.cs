namespace Akademie
{
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Zusammenfassende Beschreibung für Hauptmenue.
    /// </summary>
    public class Hauptmenue : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Label Benutzer;

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (Session["Benutzer"] == null)
                Response.Redirect("~/WAP-Akademie_Cookies/webform2.aspx");
            // The value is the name stored by the login form's Anmelden_Click.
            Benutzer.Text = Session["Benutzer"].ToString() ;
        }

        #region Vom Web Form Designer generierter Code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: Dieser Aufruf ist für den ASP.NET Web Form-Designer erforderlich.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion

        protected System.Web.UI.WebControls.Button Button1;
    }
}
