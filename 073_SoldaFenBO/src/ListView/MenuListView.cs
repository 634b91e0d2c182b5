/*
 * Defines flat, property-only row shapes for list and grid screens over the access-control data:
 * user groups with their roles and users, per-field visibility and edit restrictions, group data
 * filters, menu rows with their hierarchy and rights, page fields, and user log entries. None of
 * them has behaviour, so whatever fills a row decides its values, and whatever renders it reads
 * them back unchanged. Several are structs, so assigning or passing one copies every property. A
 * struct held in a List<T> has to be read out, changed and written back, because changing a
 * property through the indexer does not compile. The rest are classes and are shared by reference.
 */
using System;


namespace SoldaFen.BO.ListView
{
    #region AssignRoleListView
    /// <summary>
    /// RoleNames is one string for the whole group. GroupAssignRoleListView instead carries one
    /// RoleName per row, so a group with three roles gives one row here and three rows there.
    /// </summary>
    public struct AssignRoleListView
    {
        public int UserGroupId { get; set; }
        public string UserGroupName { get; set; }
        public string RoleNames { get; set; }
    }
    #endregion
    #region FieldRightsListView
    public class FieldRightsListView
    {
        public int FieldId { get; set; }
        public string FieldName { get; set; }
        public string FieldCaption { get; set; }
        public string ControlName { get; set; }
        /// <summary>
        /// RestrictVisible and RestrictEdit are ints here. GroupFieldRightsListView carries the
        /// same names as strings, so moving a value between the two views needs an explicit
        /// conversion.
        /// </summary>
        public int RestrictVisible { get; set; }
        public int RestrictEdit { get; set; }
    }
    #endregion
    #region GroupAssignRoleListView
    public struct GroupAssignRoleListView
    {
        public int UserGroupId { get; set; }
        public string UserGroupName { get; set; }
        public string RoleName { get; set; }
    }
    #endregion
    #region GroupEntityDatafilterListView
    public class GroupEntityDatafilterListView
    {
        public int EntityId { get; set; }
        public int UserGroupId { get; set; }
        public string UserGroupName { get; set; }
        public int MasterId { get; set; }
        public string MasterName { get; set; }
        /// <summary>
        /// AllowDeny is a plain int, and nothing in this type limits which values it may hold.
        /// </summary>
        public int AllowDeny { get; set; }
    }
    #endregion
    #region GroupFieldRightsListView
    public struct GroupFieldRightsListView
    {
        public int UserGroupId { get; set;  }
        public string UserGroupName { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// RestrictEdit and RestrictVisible are strings in this view, unlike the int properties of
        /// the same names in FieldRightsListView.
        /// </summary>
        public string RestrictEdit { get; set; }
        public string RestrictVisible { get; set; }
        public int PageId { get; set; }
        public int FieldId { get; set; }
        public string FieldCaption { get; set; }
    }
    #endregion
    #region GroupUsersListView
    public struct GroupUsersListView
    {
        public int UserGroupId { get; set; }
        public string UserGroupName { get; set; }
        public string UserName { get; set; }
    }
    #endregion

    #region MenuInfoForGroupMenuRightsListView
    public class MenuInfoForGroupMenuRightsListView
    {
        public int MenuId { get; set; }

        /// <summary>
        /// MenuId (int) and menu_id (string) are separate properties, and so are MenuOrder and
        /// menu_order. Setting one of a pair leaves the other at its default.
        /// </summary>
        public string menu_id { get; set; }
        public string menu_title { get; set; }
        public string menu_asp { get; set; }
        public string HeaderModuleName { get; set; }
        public string ModuleName { get; set; }
        /// <summary>
        /// The five Allow flags are strings rather than bools, so checks on them compare text.
        /// </summary>
        public string AllowAdd { get; set; }
        public string AllowEdit { get; set; }
        public string AllowDel { get; set; }
        public string AllowView { get; set; }
        public string AllowPrint { get; set; }
        public string MenuAction { get; set; }
        public string MenuControl { get; set; }
        public string MenuArea { get; set; }
        public string MenuActionPara { get; set; }
        public int MenuLevel { get; set; }
        public int MenuOrder { get; set; }
        public int TopMenuId { get; set; }
        public int UserGroupId { get; set; }
        public int menu_order { get; set; }
    }
    #endregion
    #region MenuListView
    /// <summary>
    /// TopMenu holds the parent's id and TopMenuName its title. MenuLevel is independent of both
    /// and is not derived from them.
    /// </summary>
    public struct MenuListView
    {
        public int MenuId { get; set; }
        public string menu_title { get; set; }
        public string TopMenuName { get; set; }
        public int MenuLevel { get; set; }
        public string HeaderModuleName { get; set; }
        public string ModuleName { get; set; }
        public int TopMenu { get; set; }
        public string MenuControllerName { get; set; }
        public string MenuActionName { get; set; }
        public string MenuAreaName { get; set; }
    }
    #endregion
    #region MenuWiseFieldControlListView
    public struct MenuWiseFieldControlListView
    {
        public int ControlId { get; set; }
        public string PageName { get; set; }
        public string FieldName { get; set; }
    }
    #endregion 
    #region MenuWiseRoleListView
    public class MenuWiseRoleListView
    {
        public int MenuId { get; set; }
        public string menu_title { get; set; }
        public string RoleName { get; set; }
        public int TopMenuId { get; set; }
        public int RoleId { get; set; }
        /// <summary>
        /// The three level ids sit beside MenuId and TopMenuId as independent ints. As a class
        /// instance, each one not assigned reads 0.
        /// </summary>
        public int FirstLevel_MenuId { get; set; }
        public int SecondLevel_MenuId { get; set; }
        public int ThirdLevel_MenuId { get; set; }
        public int Menu_Order { get; set; }
    }
    #endregion
    #region PageFieldListView
    public struct PageFieldListView
    {
        public int FieldId { get; set; }
        public string FieldName { get; set; }
        public string FieldCaption { get; set; }
        public string PageName { get; set; }
        public string FieldTypeName { get; set; }
        public string ControlName { get; set; }
        /// <summary>
        /// IsMendatory, IsActive and GridDisp are strings here. PageField holds the same values as
        /// int, byte? and byte, so filling this view from a PageField needs conversions.
        /// </summary>
        public string IsMendatory { get; set; }
        public string IsActive { get; set; }
        public string GridDisp { get; set; }
        public string TabName { get; set; }
    }
    #endregion
    #region UserLogListView
    public class UserLogListView
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// EntryTime is a non-nullable DateTime, so an unset value reads DateTime.MinValue, not
        /// null.
        /// </summary>
        public DateTime EntryTime { get; set; }
        /// <summary>
        /// ActionId is a string here, while UserLog stores ActionId as a byte.
        /// </summary>
        public string ActionId { get; set; }
        public string Remarks { get; set; }
        public string ModuleId { get; set; }
        /// <summary>
        /// Only IPAddress is initialised. The other string properties start null.
        /// </summary>
        public string IPAddress { get; set; } = string.Empty;
    }
    #endregion
    #region UserSpineListView
    public class UserSpineListView
    {
        public int UserId { get; set; } = 0;
        public string UserName { get; set; } = string.Empty;
        public string UserMapCode { get; set; } = string.Empty;
        /// <summary>
        /// UserMapId is nullable but initialised to 0, so it reads null only when null is assigned
        /// explicitly. UserSpine leaves the same property null by default.
        /// </summary>
        public int? UserMapId { get; set; } = 0;
        public string UserGroupName { get; set; } = string.Empty;
        public string RoleNames { get; set; } = string.Empty;
        /// <summary>
        /// PassLock defaults to "N", the same default as UserPassPolicy.PassLock.
        /// </summary>
        public string PassLock { get; set; } = "N";
    }
    #endregion

    #region UserGroupListView
    public struct UserGroupListView
    {
        public int UserGroupId { get; set; }
        public string UserGroupName { get; set; }
        public string GroupDesc { get; set; }
        /// <summary>
        /// RoleNames and RoleName are both present and independent, so a row can carry a combined
        /// list, a single name, or both.
        /// </summary>
        public string RoleNames { get; set; }
        public string RoleName { get; set; }
    }
    #endregion
    #region UserPageListView
    public struct UserPageListView
    {
        public int PageId { get; set; }
        public string PageName { get; set; }
        public string PageHeader { get; set; }
        /// <summary>
        /// menu_title is carried as a plain string on the page row, with no MenuInfo reference.
        /// </summary>
        public string menu_title { get; set; }
    }
    #endregion
}
