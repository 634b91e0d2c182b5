<%@ WebService Language="C#" Class="GarsaLinService" %>
