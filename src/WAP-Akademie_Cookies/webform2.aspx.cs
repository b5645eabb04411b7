/*
 * Handles a login form whose name and password are checked by two required-field validators and
 * one custom validator against a fixed name and password pair. The button and the link button
 * share one click handler. Once every validator passes, it stores the name in session under
 * "Benutzer" and redirects to the main menu page, which sends visitors back here when that key is
 * missing.
 */
namespace WAP_Akademie_Cookies
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Zusammenfassende Beschreibung für webform2.
    /// </summary>
    public class ErstesWebform : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.TextBox Kennwort;
        protected System.Web.UI.WebControls.Button Anmelden;
        protected System.Web.UI.WebControls.Panel P_Eingaben;
        protected System.Web.UI.WebControls.TextBox Name;
        protected System.Web.UI.WebControls.Label AktuelleZeit;
        public string letzterBenutzer;

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Set only on the first request; on postbacks the label keeps this text through
                // view state, so it shows when the form was first opened.
                AktuelleZeit.Text = DateTime.Now.ToString();
                
            }
            else
                P_Gruss.Visible = false;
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
        /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht
        /// mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
            this.V_Anmeldung.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.V_Anmeldung_ServerValidate);
            this.Anmelden.Click += new System.EventHandler(this.Anmelden_Click);
            this.Anmelden2.Click += new System.EventHandler(this.Anmelden_Click);
        }
        #endregion

        private void Anmelden_Click(object sender, System.EventArgs e)
        {
            if (Page.IsValid)
            {
                Session["Benutzer"] = Name.Text;
                Response.Redirect("~/ix2/04_DataGrid_01/hauptmenu.aspx");
            }
            else
            {
                // Only the two required-field validators drive the colours: an empty name with a
                // filled password turns the name label red and the password label black, while a
                // complete but wrong pair leaves both black.
                L_Name.ForeColor =  V_Name.IsValid ? Color.Black : Color.Red ;
                L_Kennwort.ForeColor = V_Kennwort.IsValid ? Color.Black : Color.Red;
            }
        }

        protected System.Web.UI.WebControls.LinkButton Anmelden2;
        protected System.Web.UI.WebControls.ValidationSummary FehlerAusgabe;
        protected System.Web.UI.WebControls.RequiredFieldValidator V_Name;
        protected System.Web.UI.WebControls.RequiredFieldValidator V_Kennwort;
        protected System.Web.UI.WebControls.CustomValidator V_Anmeldung;
        protected System.Web.UI.WebControls.Panel P_Gruss;
        protected System.Web.UI.WebControls.Label L_Name;
        protected System.Web.UI.WebControls.Label L_Kennwort;
        public string Benutzer;

        private void V_Anmeldung_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            // Plain string equality, so case matters; an empty box fails here as well as in its
            // required-field validator.
            args.IsValid = (Name.Text == "demo" && Kennwort.Text == "PASSWORD_PLACEHOLDER"); 
        }
    }
}
