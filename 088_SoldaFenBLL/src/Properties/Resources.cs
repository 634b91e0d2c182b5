namespace SoldaFen.BLL.Properties
{
    /// <summary>The messages of the SoldaFen.BLL library (named Properties.Resources by its classes): the shared SpineCommonLib.Properties.Resources.</summary>
    public class Resources : SpineCommonLib.Properties.Resources
    {
        protected Resources()
        {
        }
    }
}
