namespace SpineWorkFlow
{
    /// <summary>
    /// Marks a request class that carries the workflow e-mail fields (EmpEmail_WF, EmpName_WF,
    /// EmpMobile_WF, EmpTcode_WF, MailUrl) used when its approval notices are sent.
    /// </summary>
    public interface IEmail
    {
    }
}
