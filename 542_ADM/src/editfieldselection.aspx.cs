/*
 * An ASP.NET page where a user picks, per module, which employee fields are shown and in what
 * order. The dropdown chooses a module, and FillMaster loads that module's candidate fields into
 * lstAvailable, then moves the ones already saved into lstSelected. Add, Remove, Up and Down
 * rearrange items between and within the two list boxes. Save checks the handicap fields and hands
 * lstSelected to SaveControlList.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using SpineEssData;
using System.Collections.Generic;
using System.Linq;


    public partial class EditFieldSelection : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Rebuilt from the session provider in FillMaster and btnSave_Click before each use.
        /// </summary>
        EmpInfoEdit objEdit;
        /// <summary>
        /// Holds the candidate field table that FillMaster last loaded; only read inside
        /// FillMaster.
        /// </summary>
        DataTable dt;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Reset on every request, postbacks included, so a message from an earlier action does
            // not linger.
            lblMsg.Text = "";
            lblMsg.Visible = false;
            if (!IsPostBack)
            {
                // When access is refused, setup stops here, leaving the title, dropdown and both
                // lists unfilled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
                // A missing mnusr query value is passed as an empty string.
                Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]),"");
                General.GetCurrentEmp();
                General.ValidateRoleEmp("2");

                drpModule.Items.Clear();
                // Each item's value is the module id that FillMaster branches on and that
                // btnSave_Click passes to SaveControlList.
                drpModule.Items.Add(new ListItem("Contact Details", Convert.ToString(1)));
                drpModule.Items.Add(new ListItem("Personal Details", Convert.ToString(2)));
                drpModule.Items.Add(new ListItem("Passport Details", Convert.ToString(18)));
                drpModule.Items.Add(new ListItem("Driving License Details", Convert.ToString(19)));
                drpModule.Text = "Contact Details";
                // Loads module 1 to match the dropdown's first item.
                FillMaster(1);
               
            }
        }
        /// <summary>
        /// Moves the highlighted available item to the end of lstSelected, then keeps a highlight
        /// in lstAvailable so repeated clicks move neighbouring items one after another.
        /// </summary>
        protected void btnAdd_Click(object sender, EventArgs e)
        {
            int index = 0;
            if (lstAvailable.SelectedIndex != -1)
            {
                if (lstAvailable.Items.Count > 0)
                {
                    index = lstAvailable.SelectedIndex;
                    //Add the item to the selected listbox and remove it from the original listbox
                    lstSelected.Items.Add(lstAvailable.SelectedItem);
                    lstAvailable.Items.Remove(lstAvailable.SelectedItem);

                    //If the Selected list is greater than 1, then select a default item, the last in this case
                    if (lstSelected.Items.Count > 1)
                    { lstSelected.SelectedIndex = lstSelected.Items.Count - 1; }

                    // Example: with 5 available items and index 4 chosen, 4 remain, and 4 >= 4
                    // selects index 3, the new last item. If the list is now empty, Count - 1 is
                    // -1, which clears the selection.
                    if (index >= lstAvailable.Items.Count)
                    { lstAvailable.SelectedIndex = lstAvailable.Items.Count - 1; }
                    else
                    { lstAvailable.SelectedIndex = index; }
                }
            }
        }
        /// <summary>
        /// Mirror of btnAdd_Click. The item goes to the end of lstAvailable, not back to its first
        /// position.
        /// </summary>
        protected void btnRemove_Click(object sender, EventArgs e)
        {
            int index = 0;
            //Ensure an item is selected in the Selected list
            if (lstSelected.SelectedIndex != -1)
            {
                if (lstSelected.Items.Count > 0)
                {
                    index = lstSelected.SelectedIndex;
                    //Add the item back into the original listbox
                    //Then remove the item from the Selected listbox
                    lstAvailable.Items.Add(lstSelected.SelectedItem);
                    lstSelected.Items.Remove(lstSelected.SelectedItem);

                    //If the Available listbox is greater than 1 in size, then select a defautl item, the last in this case
                    if (lstAvailable.Items.Count > 1)
                    { lstAvailable.SelectedIndex = lstAvailable.Items.Count - 1; }

                    // Example: selected holds A,B,C and C (index 2) is removed; 2 >= 2 selects
                    // index 1, B.
                    if (index >= lstSelected.Items.Count)
                    { lstSelected.SelectedIndex = lstSelected.Items.Count - 1; }
                    else
                    { lstSelected.SelectedIndex = index; }
                }
            }
        }

        /// <summary>
        /// Swaps the highlighted item with the one above by taking out the item above and
        /// reinserting it at the highlighted item's old index. Example: A,B,C with B at index 1
        /// becomes B,C after A is removed, then B,A,C after A is inserted at 1.
        /// </summary>
        protected void btnUp_Click(object sender, EventArgs e)
        {
            ListItem li;
            int index = 0;
            if (lstSelected.SelectedIndex != -1)
            {
                // The top item cannot move up.
                if (lstSelected.SelectedIndex > 0)
                {
                    //Retain the Current (soon to be previous) index
                    index = lstSelected.Items.IndexOf(lstSelected.SelectedItem);
                    li = lstSelected.Items[lstSelected.SelectedIndex - 1];
                    lstSelected.Items.Remove(li);
                    //Insert the item back into the list
                    lstSelected.Items.Insert(index, li);
                }
            }
        }
        /// <summary>
        /// Example: A,B,C with B at index 1 takes out C, giving A,B, then inserts C at 1, giving
        /// A,C,B.
        /// </summary>
        protected void btnDown_Click(object sender, EventArgs e)
        {
            ListItem li;
            int index = 0;
            if (lstSelected.SelectedIndex != -1)
            {
                // The last item cannot move down.
                if (lstSelected.SelectedIndex + 1 != lstSelected.Items.Count)
                {
                    //Retain the current index
                    index = lstSelected.Items.IndexOf(lstSelected.SelectedItem);

                    //Get the item below and remove
                    //Reinsert the item back into the list
                    li = lstSelected.Items[lstSelected.SelectedIndex + 1];

                    lstSelected.Items.Remove(li);

                    lstSelected.Items.Insert(index, li);
                }
            }
        }

        /// <summary>
        /// Reloads both lists for the chosen module, discarding any unsaved rearrangement.
        /// </summary>
        protected void drpModule_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillMaster(Convert.ToInt32(drpModule.Items[drpModule.SelectedIndex].Value));
        }


        /// <summary>
        /// Fills lstAvailable with the module's candidate fields (label as text, FieldName as
        /// value), then moves the previously saved fields into lstSelected in the order of the
        /// saved rows.
        /// </summary>
        private void FillMaster(int moduleId)
        {
            objEdit = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            DataSet ds = null ;
            SpineEssData.SpineEssData objData = new SpineEssData.SpineEssData();
            // Called before the version flags are read below.
            objData.ValidateEssKey(Convert.ToString(System.Web.HttpContext.Current.Session["ModuleKey"]));
            // GetFieldList receives true when either flag is set.
            if(objData.International_version == true || objData.UAE_version == true)
            { 
                ds = objEdit.GetFieldList(moduleId, true);
            }
            else
            { 
                ds = objEdit.GetFieldList(moduleId, false);
            }

            if (moduleId == 1)
            {
                // Module 1 passes only the international flag here, not the UAE one.
                dt = objEdit.MasterFieldList(objData.International_version);

                // Each branch clears both lists first. A module id that matches no branch leaves
                // both lists as they were.
                lstAvailable.Items.Clear();
                lstSelected.Items.Clear();
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // Since the list was just cleared, inserting at j appends in table order.
                    lstAvailable.Items.Insert(j, Convert.ToString(dt.Rows[j]["FieldLabel"])); //add the item
                    lstAvailable.Items[j].Value = Convert.ToString(dt.Rows[j]["FieldName"]); 
                }
            }
            else if (moduleId == 2)
            {
                dt = objEdit.OtherFieldList("Personal", "PersonalDetail");

                lstAvailable.Items.Clear();
                lstSelected.Items.Clear();
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    lstAvailable.Items.Insert(j, Convert.ToString(dt.Rows[j]["FieldLabel"])); //add the item
                    lstAvailable.Items[j].Value = Convert.ToString(dt.Rows[j]["FieldName"]); 

                }
            }
            else if (moduleId == 18)
            {
                dt = objEdit.OtherFieldList("Passport", "PersonalDetail");

                lstAvailable.Items.Clear();
                lstSelected.Items.Clear();
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    lstAvailable.Items.Insert(j, Convert.ToString(dt.Rows[j]["FieldLabel"])); //add the item
                    lstAvailable.Items[j].Value = Convert.ToString(dt.Rows[j]["FieldName"]); 

                }
            }
            else if (moduleId == 19)
            {
                dt = objEdit.OtherFieldList("DrivingLicense", "PersonalDetail");

                lstAvailable.Items.Clear();
                lstSelected.Items.Clear();
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    lstAvailable.Items.Insert(j, Convert.ToString(dt.Rows[j]["FieldLabel"])); //add the item
                    lstAvailable.Items[j].Value = Convert.ToString(dt.Rows[j]["FieldName"]); 

                }
            }
            else if (moduleId == 17)
            {
                dt = objEdit.OtherFieldList("EmployeeFlagSett", "EmpflagSett_req");

                lstAvailable.Items.Clear();
                lstSelected.Items.Clear();
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    lstAvailable.Items.Insert(j, Convert.ToString(dt.Rows[j]["FieldLabel"])); //add the item
                    lstAvailable.Items[j].Value = Convert.ToString(dt.Rows[j]["FieldName"]); 

                }
            }
            // With no saved field list, nothing is preselected.
            if (ds != null)
            {
                // The outer loop runs over saved rows, so lstSelected follows the saved order
                // rather than the candidate order.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    for (int j = 0; j < lstAvailable.Items.Count; j++)
                    {
                        string[] values;                        
                        // Values have the form "HcNature#System.String", and only the part before
                        // '#' is compared, case-insensitively, with ControlName.
                        values = Convert.ToString(lstAvailable.Items[j].Value).Split(new char[] { '#' });

                        if (Convert.ToString(ds.Tables[0].Rows[i]["ControlName"]).ToLower() == values[0].ToLower())
                        {
                            // A new ListItem is added, copying text and value, rather than the
                            // same object.
                            lstSelected.Items.Add(new ListItem(lstAvailable.Items[j].Text, lstAvailable.Items[j].Value));

                            // Shown under a different label once selected, while keeping the same
                            // value.
                            if (lstAvailable.Items[j].Text == "Handicappe")
                            {
                                lstSelected.Items.RemoveAt(lstSelected.Items.Count - 1);

                                lstSelected.Items.Add(new ListItem("Handicap", lstAvailable.Items[j].Value));                                
                            }

                            if (lstAvailable.Items[j].Text == "Emigration Status")
                            {
                                lstSelected.Items.RemoveAt(lstSelected.Items.Count - 1);

                                lstSelected.Items.Add(new ListItem("Immigration", lstAvailable.Items[j].Value));
                            }

                            // Removing at j is immediately followed by break, so the shifted
                            // indices are never read. Each saved row moves at most the first
                            // matching candidate.
                            lstAvailable.Items.RemoveAt(j);
                            break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Saving does not happen when the handicap check fails; that check shows its own message.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateHandiCap())
                return;

            objEdit = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            lblMsg.Visible = true;
            // The whole lstSelected box is passed, so its current item order is what gets saved.
            if (objEdit.SaveControlList(Convert.ToInt32(drpModule.SelectedValue), lstSelected) == true)
            {
               
                Message.ShowSuccess((System.Web.UI.Page)this, "Record saved successfully", "Success");
            }
            else
            {
                Message.ShowError((System.Web.UI.Page)this, "Record not saved or modified", "Error");
            }
        }

        /// <summary>
        /// The page theme can only be assigned in or before PreInit.
        /// </summary>
        private void Page_PreInit(object sender, EventArgs e)
        {
            this.Page.Theme = General.LoadTheme();
        }

        /// <summary>
        /// Only for module 2: if any of the three handicap fields is selected, all three must be,
        /// with handicap before nature before percentage. Other fields may sit between them.
        /// </summary>
        private bool ValidateHandiCap()
        {
            bool validate = true;

            if(Convert.ToInt32(drpModule.SelectedValue) == 2)
            {

                // Keys are lowercased values. ToDictionary throws ArgumentException if two items
                // share a value ignoring case.
                Dictionary<string, string> dictAdded = lstSelected.Items.Cast<ListItem>().ToDictionary(x => x.Value.ToLower(), y => y.Text);
                Dictionary<string, string> dictAvailable = lstAvailable.Items.Cast<ListItem>().ToDictionary(x => x.Value.ToLower(), y => y.Text);

                if (dictAdded.ContainsKey("handicappe#system.string")
                    || dictAdded.ContainsKey("hcnature#system.string")
                    || dictAdded.ContainsKey("hcpercentage#system.decimal")
                    )
                {

                    // Each label is taken from the selected list first, then from the available
                    // list, and is empty if the field is in neither.
                    string hcHandi_label = getHandicapLabel(dictAdded, dictAvailable, "handicappe#system.string");
                    string hcNature_label = getHandicapLabel(dictAdded, dictAvailable, "hcnature#system.string");
                    string hcPercentage_label = getHandicapLabel(dictAdded, dictAvailable, "hcpercentage#system.decimal");

                    // Example text: " 1) Handicap 2) X 3) Y", listing the three labels in the
                    // required order.
                    string labelOne = " 1) " + hcHandi_label + " 2) " + hcNature_label + " 3) " + hcPercentage_label;


                    if (dictAdded.ContainsKey("handicappe#system.string") == false
                        || dictAdded.ContainsKey("hcnature#system.string") == false
                        || dictAdded.ContainsKey("hcpercentage#system.decimal") == false
                        )
                    {
                        Message.ShowInfo(this.Page, "To add Handicap details please select all Handicap Fields  " + labelOne + "  in the same order.", "Info");
                        validate = false;
                    }
                    else
                    {
                        
                        // FindByValue matches exact case, unlike the lowercased dictionary check
                        // above.
                        int idx1 = lstSelected.Items.IndexOf(lstSelected.Items.FindByValue("Handicappe#System.String"));
                        int idx2 = lstSelected.Items.IndexOf(lstSelected.Items.FindByValue("HcNature#System.String"));
                        int idx3 = lstSelected.Items.IndexOf(lstSelected.Items.FindByValue("HcPercentage#System.Decimal"));

                        int[] arr = new int[3] { idx1, idx2, idx3 };
                                             
                        // Example: indices [2,0,5] fail because 0 < 2; [1,3,4] pass.
                        if (checkOrder(arr, arr.Length) == false)
                        {
                            Message.ShowInfo(this.Page, "Handicap details are not in proper order, please add the Handicap details in the following order " + labelOne, "Info");
                            validate = false;
                        }

                    }
                }
            }
            return validate;
        }

        /// <summary>
        /// Recursively checks from the end that each element is not smaller than the one before it.
        /// Example [3,1,4]: n=3 compares 4 with 1 and continues; n=2 finds 1 &lt; 3 and returns
        /// false. Zero or one element counts as ordered.
        /// </summary>
        private bool checkOrder(int[] intArr, int n)
        {
            if (n == 1 || n == 0)
                return true;
            if (intArr[n - 1] < intArr[n - 2])
                return false;
            return checkOrder(intArr, n - 1);
        }

        /// <summary>
        /// The catch turns the KeyNotFoundException, raised when the key is in neither dictionary,
        /// into an empty label.
        /// </summary>
        private string getHandicapLabel(Dictionary<string, string> dictSelected, Dictionary<string, string> dictAvailable, string labelFor )
        {
            try
            {
                return dictSelected.ContainsKey(labelFor) ? dictSelected[labelFor] : dictAvailable[labelFor];
            }
            catch(Exception)
            {
                return "";
            }
        }
        
    }
