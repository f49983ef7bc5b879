<%@ Page Language="C#" AutoEventWireup="true" Inherits="Survey.Web._Default" %>
