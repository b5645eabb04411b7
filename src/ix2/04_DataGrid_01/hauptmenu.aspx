<%@ Page language="c#" Codebehind="hauptmenu.aspx.cs" AutoEventWireup="false" Inherits="Akademie.Hauptmenue" %>
<html>
<head><title>Hauptmenü</title></head>
<body>
<form id="Form1" method="post" runat="server">
  <p>Hauptmenü für <asp:Label id="Benutzer" runat="server" /></p>
  <asp:Button id="Button1" runat="server" Text="Bücherliste" PostBackUrl="~/ix2/Controls/BuecherListe.aspx" />
</form>
</body>
</html>
