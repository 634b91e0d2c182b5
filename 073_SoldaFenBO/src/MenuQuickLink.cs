/*
 * Describes a menu entry for a user group: menu, level and top-menu ids, ordering, captions and
 * routing strings. The four strings menu_action, menu_contrl, menu_area and menu_action_para start
 * empty. Caption, UserGroupName and menu_title stay null until they are set.
 */
namespace SoldaFen.BO
{
    public class MenuQuickLink
    {

        public int SrNo { get; set; }
        public int MenuId { get; set; }
        public string menu_action { get; set; } = string.Empty;
        public string menu_contrl { get; set; } = string.Empty;
        public string menu_area { get; set; } = string.Empty;
        public string menu_action_para { get; set; } = string.Empty;
        public int UserGroupId { get; set; }
        public int MenuLevel { get; set; }
        public int TopMenuId { get; set; }
        public string Caption { get; set; }
        public string UserGroupName { get; set; }
        public string menu_title { get; set; }
        public int menu_order { get; set; }
    }
    
}
