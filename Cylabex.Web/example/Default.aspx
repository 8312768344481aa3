<%@ Page Language="C#" %>
<%@ Register Assembly="Cylabex.Web" Namespace="Cylabex.Web" TagPrefix="cy" %>
<script runat="server">
    protected void Run_Click(object sender, EventArgs e)
    {
        System.Threading.Thread.Sleep(3000);
        Result.Text = "Done at " + DateTime.Now.ToString("HH:mm:ss");
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>ModalUpdateProgess</title>
    <style>
        .modalBackground { background-color: #000; opacity: 0.5; }
        .progress { width: 240px; background: #fff; border: 1px solid #666; }
        .progress .handle { padding: 4px; background: #369; color: #fff; }
        .progress p { margin: 12px; }
    </style>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <asp:Button ID="Run" runat="server" Text="Run (3 s)" OnClick="Run_Click" />
                <asp:Label ID="Result" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <cy:ModalUpdateProgess ID="Progress" runat="server" AssociatedUpdatePanelID="UpdatePanel1" DisplayAfter="300"
            BackgroundCssClass="modalBackground" DropShadow="true" Drag="true" X="-1" Y="120" PopupDragHandleControlID="Handle">
            <ProgressTemplate>
                <div class="progress">
                    <asp:Panel ID="Handle" runat="server" CssClass="handle">Working (drag me)</asp:Panel>
                    <p>Please wait...</p>
                </div>
            </ProgressTemplate>
        </cy:ModalUpdateProgess>
    </form>
</body>
</html>
