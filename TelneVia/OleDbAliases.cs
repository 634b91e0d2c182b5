// Web.dll (the site's build) carries a stand-in for the OLE DB provider in the namespace System.Data.OleDb
// (stubs/OleDb), which System.Data.dll also declares. The library methods the tool calls
// (SpineGlobal.GetCommand, IDatabase.ExecReader, ...) take the site's types, so the tool's names point there.
extern alias web;

global using OleDbCommand = web::System.Data.OleDb.OleDbCommand;
global using OleDbException = web::System.Data.OleDb.OleDbException;
