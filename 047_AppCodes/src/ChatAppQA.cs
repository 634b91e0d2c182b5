// Written for the build: the site's App_Code chat bot classes were not shipped. Only the members the web
// services use are here.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

/// <summary>The chat bot's questions and answers, kept in the ChatAppQA table.</summary>
public class ChatAppQA
{
    private readonly IDatabase objDB;

    public ChatAppQA(string mProvider)
    {
        objDB = SpineDatabaseFactory.CreateFactory(mProvider);
    }

    /// <summary>The questions the employee can ask, in QID order; null when they can't be read.</summary>
    public List<ChatApp> GetQAList(int empCode)
    {
        OleDbCommand cmd = new OleDbCommand();
        cmd.CommandText = "Select QID, Question, QUERY, Answer, AnsMode, AnsPara from ChatAppQA Order By QID";
        DbDataReader dr = null;
        try
        {
            List<ChatApp> list = new List<ChatApp>();
            dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
            while (dr.Read())
            {
                list.Add(new ChatApp
                {
                    QID = Convert.ToInt32(dr["QID"]),
                    Question = Convert.ToString(dr["Question"]),
                    QUERY = Convert.ToString(dr["QUERY"]),
                    Answer = Convert.ToString(dr["Answer"]),
                    AnsMode = dr["AnsMode"] == DBNull.Value ? 0 : Convert.ToInt32(dr["AnsMode"]),
                    AnsPara = Convert.ToString(dr["AnsPara"])
                });
            }
            return list;
        }
        catch (Exception)
        {
            return null;
        }
        finally
        {
            if (dr != null) dr.Close();
        }
    }
}
