<%@ Page language="c#" Codebehind="webform2.aspx.cs" AutoEventWireup="false" Inherits="WAP_Akademie_Cookies.ErstesWebform" %>
<html>
<head><title>Anmeldung</title></head>
<body>
<form id="Form1" method="post" runat="server">
  <asp:Panel id="P_Gruss" runat="server">Willkommen! Aktuelle Zeit: <asp:Label id="AktuelleZeit" runat="server" /></asp:Panel>
  <asp:Panel id="P_Eingaben" runat="server">
    <asp:Label id="L_Name" runat="server">Name:</asp:Label>
    <asp:TextBox id="Name" runat="server" />
    <asp:RequiredFieldValidator id="V_Name" runat="server" ControlToValidate="Name" ErrorMessage="Bitte geben Sie Ihren Namen ein." Display="None" />
    <br />
    <asp:Label id="L_Kennwort" runat="server">Kennwort:</asp:Label>
    <asp:TextBox id="Kennwort" runat="server" TextMode="Password" />
    <asp:RequiredFieldValidator id="V_Kennwort" runat="server" ControlToValidate="Kennwort" ErrorMessage="Bitte geben Sie Ihr Kennwort ein." Display="None" />
    <asp:CustomValidator id="V_Anmeldung" runat="server" ErrorMessage="Name oder Kennwort ist falsch." Display="None" />
    <br />
    <asp:Button id="Anmelden" runat="server" Text="Anmelden" />
    <asp:LinkButton id="Anmelden2" runat="server">Anmelden</asp:LinkButton>
    <asp:ValidationSummary id="FehlerAusgabe" runat="server" HeaderText="Fehler:" />
  </asp:Panel>
</form>
</body>
</html>
