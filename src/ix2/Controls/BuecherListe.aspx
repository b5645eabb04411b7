<%@ Page language="c#" Codebehind="BuecherListe.aspx.cs" AutoEventWireup="false" Inherits="SchulungsBeispiele_CS.BuecherListe" %>
<html>
<head><title>Bücherliste</title></head>
<body>
<form id="Form1" method="post" runat="server">
  <asp:DataGrid id="Buchtabelle0" runat="server" />
  <asp:DataGrid id="Buchtabelle1" runat="server">
    <SelectedItemStyle BackColor="Yellow" />
    <Columns><asp:ButtonColumn CommandName="Select" Text="Auswählen" /></Columns>
  </asp:DataGrid>
  <asp:DataGrid id="Buchtabelle2" runat="server">
    <SelectedItemStyle BackColor="Yellow" />
    <Columns><asp:ButtonColumn CommandName="Select" Text="Auswählen" /></Columns>
  </asp:DataGrid>
  <asp:DataGrid id="Buchtabelle3" runat="server" />
</form>
</body>
</html>
