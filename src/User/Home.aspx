<%@ Page Language="C#" MasterPageFile="~/usermaster.master" %>
