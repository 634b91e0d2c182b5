namespace SylaTec.Properties
{
    /// <summary>The shared messages under the name SylaTec.Properties.Resources, which some callers use: the same as SpineCommonLib.Properties.Resources.</summary>
    public class Resources : SpineCommonLib.Properties.Resources
    {
        protected Resources()
        {
        }
    }
}
