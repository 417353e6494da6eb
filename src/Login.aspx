<%@ Page MasterPageFile="~/Master.master" Inherits="LoginPage" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder" runat="server">
<asp:DropDownList ID="ddlType" runat="server"><asp:ListItem>Admin</asp:ListItem><asp:ListItem>Teacher</asp:ListItem><asp:ListItem>Student</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="txtID" runat="server"/>
<asp:Button ID="btnSignIn" runat="server" Text="Sign in" OnClick="btnSignIn_Click"/>
<asp:Label ID="lblMessage" runat="server"/>
</asp:Content>
