<%@ Page Language="C#" Inherits="SelraNia.Example.SignInPage" %>
