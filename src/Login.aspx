<%@ Page Language="C#" Inherits="GATEWAY_TEST.Login" %>
<html><body><form id="form1" runat="server">
<asp:ScriptManager runat="server" />
ログインID: <asp:TextBox ID="txtLoginID" runat="server" />
<asp:Button ID="btnLogin" runat="server" Text="ログイン" OnClick="btnLogin_Click" />
<asp:Button ID="btnLogoff" runat="server" Text="ログオフ" OnClick="btnLogoff_Click" />
<asp:Button ID="btnShowStatus" runat="server" Text="状態表示" OnClick="btnShowStatus_Click" />
<p>状態: <asp:Label ID="lblLoginStatus" runat="server" /></p>
<p>セッションID: <asp:Label ID="lblSessionID" runat="server" /></p>
<p>ホスト: <asp:Label ID="lblHost" runat="server" /></p>
</form></body></html>
