/*
 * Holds an activation type as a numeric id and a name, starting at 0 and empty.
 */
namespace DraroTro.BO 
{
    public class ActivationType
    {
        public int ActivationTypeId { get; set; } = 0;
        public string ActivationTypeName { get; set; } = string.Empty;
    }
}
