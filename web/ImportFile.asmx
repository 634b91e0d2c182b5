<%@ WebService Language="C#" Class="ImportFile" %>
