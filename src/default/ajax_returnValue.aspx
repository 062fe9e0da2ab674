<%@ Page Language="C#" CodeFile="ajax_returnValue.aspx.cs" Inherits="ajax_returnValue" %>
