<%@ Page Language="C#" %>
Welcome to DreamHouse.
