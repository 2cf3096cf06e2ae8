<%@ Page Language="C#" Inherits="SelraNia.Example.ExamplePage" %>
<%@ Register TagPrefix="ex" Namespace="SelraNia.Example" Assembly="SelraNia.Example" %>
<html>
<head runat="server"><title>Example</title></head>
<body>
  <form id="form1" runat="server">
    <ex:ExampleControl ID="Greeting" runat="server" Message="Hello" />
    <ex:ExampleControl ID="Farewell" runat="server" Message="Good bye" />
  </form>
</body>
</html>
