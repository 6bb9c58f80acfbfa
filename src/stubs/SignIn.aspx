<%-- Stand-in for the site's sign-in. --%>
<%@ Page Language="C#" %>
<%
Session["UserName"] = Request["UserName"];
Session["UImage"] = Request["UImage"];
Response.Redirect("~/User/Home.aspx");
%>
