<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="WebApplication1.Default" %>
<html>
<head id="Head1" runat="server"><title>PDF Split and Rotate</title></head>
<body>
<form id="form1" runat="server">
<asp:FileUpload ID="FileUpload1" runat="server" />
<button type="button" onclick="upload()">Upload</button><br />
Page <asp:TextBox ID="TxtPageNo" runat="server" />
<select id="rotation"><option>90</option><option>180</option><option>270</option></select>
<button type="button" onclick="call('Split')">Split</button>
<button type="button" onclick="call('Rotate')">Rotate</button><br />
<asp:Label ID="Label1" runat="server" />
</form>
<script>
function upload() {
    var data = new FormData();
    data.append('file', FileUpload1.files[0]);
    fetch('UploadFiles.ashx', { method: 'POST', body: data }).then(r => r.ok ? r.text() : 'HTTP ' + r.status).then(t => Label1.textContent = t);
}
function call(method) {
    var args = { strInputPDFFile1: FileUpload1.files[0].name, iPageNumber: TxtPageNo.value };
    if (method == 'Rotate') args.iRotation = rotation.value;
    fetch('Default.aspx/' + method + 'PDFPage', { method: 'POST', headers: { 'Content-Type': 'application/json' }, body: JSON.stringify(args) })
        .then(r => r.ok ? r.json().then(j => show(j.d)) : Label1.textContent = 'HTTP ' + r.status);
}
function show(name) {
    var names = name.endsWith('-file1.pdf') ? [name, name.replace('-file1', '-file2')] : [name];
    Label1.innerHTML = name.endsWith('.pdf') ? names.map(n => '<a href="output/' + n + '">' + n + '</a>').join(' ') : name;
}
</script>
</body>
</html>
