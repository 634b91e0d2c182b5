// Written for the build: the site's App_Code chat bot classes were not shipped. Only the members the web
// services use are here.

/// <summary>One question of the chat bot: its text, the words it is searched by, and its answer.</summary>
public class ChatApp
{
    public int QID { get; set; }
    public string Question { get; set; }
    /// <summary>The text a search matches the question by.</summary>
    public string QUERY { get; set; }
    /// <summary>The answer text, or with AnsMode 1 the name of the web service method that works the answer out.</summary>
    public string Answer { get; set; }
    public int AnsMode { get; set; }
    /// <summary>The method's parameter as "name|value" (AnsMode 1).</summary>
    public string AnsPara { get; set; }
}
