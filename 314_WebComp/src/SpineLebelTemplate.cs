/*
 * Offers one overload per web control type. Each overload places an already-built control into a
 * container and turns on its view state, so callers assemble cell contents themselves instead of
 * relying on the template. The ITemplate entry point adds nothing, so a grid that instantiates
 * this template only through the interface gets an empty container. The static type of the second
 * argument fixes at compile time which overload runs.
 */
using System.Web.UI;
using System.Web.UI.WebControls;


namespace WebComp
{
    public class SpineLebelTemplate : ITemplate
    {


        public void InstantiateIn(System.Web.UI.Control container)
        { }

        public void InstantiateIn(System.Web.UI.Control container, TextBox txt1)
        {

            container.Controls.Add(txt1);
            txt1.EnableViewState = true;
        }

        public void InstantiateIn(System.Web.UI.Control container, Label lab1)
        {
            container.Controls.Add(lab1);
            lab1.EnableViewState = true;
        }


        public void InstantiateIn(System.Web.UI.Control container, LiteralControl lit1)
        {
            container.Controls.Add(lit1);
            lit1.EnableViewState = true;
        }

        public void InstantiateIn(System.Web.UI.Control container, Button btn1)
        {
            container.Controls.Add(btn1);
            btn1.EnableViewState = true;

        }
        public void InstantiateIn(System.Web.UI.Control container, CheckBox chk1)
        {
            container.Controls.Add(chk1);
            chk1.EnableViewState = true;
        }

        public void InstantiateIn(System.Web.UI.Control container, HiddenField hdn1)
        {
            container.Controls.Add(hdn1);
            hdn1.EnableViewState = true;
        }

        /// <summary>
        /// CompareValidator and RequiredFieldValidator each have an exact overload. A different
        /// validator type matches none of these overloads and will not compile.
        /// </summary>
        public void InstantiateIn(System.Web.UI.Control container, CompareValidator mComp1)
        {
            container.Controls.Add(mComp1);
            mComp1.EnableViewState = true;
        }

        public void InstantiateIn(System.Web.UI.Control container, RequiredFieldValidator mReqField1)
        {
            container.Controls.Add(mReqField1);
            mReqField1.EnableViewState = true;
        }

        /// <summary>
        /// When a DataGridItem and a TextBox are passed, C# picks this overload over the
        /// Control/TextBox one, because DataGridItem is the more specific parameter type. The
        /// result is the same: the box is added and its view state is enabled.
        /// </summary>
        public void InstantiateIn(System.Web.UI.WebControls.DataGridItem dItem, System.Web.UI.WebControls.TextBox objTxt)
        {
           
            dItem.Controls.Add(objTxt);            
            objTxt.EnableViewState = true;
            
        }

        public void InstantiateIn(System.Web.UI.Control container, DropDownList drp1)
        {
            container.Controls.Add(drp1);
            drp1.EnableViewState = true;
        }

        /// <summary>
        /// LinkButton derives from WebControl rather than Button, so it needs its own overload
        /// instead of falling through to the Button one.
        /// </summary>
        public void InstantiateIn(System.Web.UI.Control container, LinkButton lnkbtn)
        {
            container.Controls.Add(lnkbtn);
            lnkbtn.EnableViewState = true;
        }
        public void InstantiateIn(System.Web.UI.Control container, HyperLink hpylnk)
        {
            container.Controls.Add(hpylnk);
            hpylnk.EnableViewState = true;

        }
        public void InstantiateIn(System.Web.UI.Control container, FileUpload fu1)
        {
            container.Controls.Add(fu1);
            fu1.EnableViewState = true;

        }
        /// <summary>
        /// ImageButton derives from Image, not Button, so it too needs a dedicated overload.
        /// </summary>
        public void InstantiateIn(System.Web.UI.Control container, ImageButton img1)
        {
            container.Controls.Add(img1);
            img1.EnableViewState = true;

        }

   
    }

}
