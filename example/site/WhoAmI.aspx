<%@ Page Language="C#" Inherits="SelraNia.Example.WhoAmIPage" %>
