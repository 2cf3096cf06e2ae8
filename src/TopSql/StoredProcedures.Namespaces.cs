namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	using System.CodeDom.Compiler;
	using System.Data.SqlClient;
	using System.Security.Principal;
	using System.Security;
	using System.Security.AccessControl;
	using System.Security.Cryptography;
	using Microsoft.Win32;
	using System.Xml.Serialization;				  
	using NPoco;
}
