/*
 * Pairs an address type id with its name, starting at 0 and empty.
 */
namespace DraroTro.BO 
{
    public class AddressType
    {
        public int AddressTypeId { get; set; } = 0;
        public string AddressTypeName { get; set; } = string.Empty;
    }
}
