/*
 * Serves the add, edit, delete and list screens for page field records. The constructor reads the
 * caller's identity from session, and every manager is built with it. Add and Edit share the "Add"
 * view: the GET forms load a record and fill three drop-downs, and the POST forms save through
 * SaveData. On success they redirect to List; on failure they refill the drop-downs and show the
 * form again. Results and errors reach the user as toast messages.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.Menu.Controllers
{
  public class PageFieldController : Controller
  {
    PageField objPageField = null;

    PageFieldManager objPageFieldManager = null;

    DalriTra objDalriTra = null;

    public PageFieldController()
    {
      // The identity is read only when the session holds it under a key that includes the session
      // id. Otherwise objDalriTra stays null and the managers are built with null.
      if (System.Web.HttpContext.Current.Session[$"DalriTra{System.Web.HttpContext.Current.Session.SessionID}"] != null)
      {
        objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[$"DalriTra{System.Web.HttpContext.Current.Session.SessionID}"]);
        var objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
        // MODULENAME is static, so the header read here is shared by every controller instance.
        // The title combines it with the name of the action being routed.
        PageFieldManager.MODULENAME = objUserPageManager.GetPageHeader("UA_PageFieldMaster");
        ViewBag.Title = General.SetTitle(PageFieldManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
      }
    }

    [NonAction]
    [MenuWelvoVoter(UserAction.Add, 12)]
    public ActionResult Add()
    {
      objPageField = new PageField();
      GetDropDown(objPageField);
      return View(objPageField);
    }

    [NonAction]
    [MenuWelvoVoter(UserAction.Add, 12)]
    [HttpPost]
    [ValidateAntiForgeryToken]
    public ActionResult Add(PageField obj)
    {
      if (SaveData(obj))
        return RedirectToAction("List");
      else
      {
        // The id is zeroed before the failed add is shown again, so the redisplayed form carries
        // no id from the attempt.
        obj.FieldId = 0;
        GetDropDown(obj);
        return View(obj);
      }
    }

    [NonAction]
    [MenuWelvoVoter(UserAction.Edit, 12)]
    public ActionResult Edit(int FieldId)
    {
      objPageField = GetDetails(FieldId);
      GetDropDown(objPageField);
      // Edit renders the shared "Add" view, with the loaded record as its model.
      return View("Add", objPageField);
    }

    [NonAction]
    [MenuWelvoVoter(UserAction.Edit, 12)]
    [HttpPost]
    [ValidateAntiForgeryToken]
    public ActionResult Edit(PageField obj)
    {
      if (SaveData(obj))
        return RedirectToAction("List");
      else
      {
        GetDropDown(obj);
        return View("Add", obj);
      }
    }

    [NonAction]
    [MenuWelvoVoter(UserAction.Delete, 12)]
    public ActionResult Delete(string Fieldids)
    {
      var msgerror = string.Empty;
      // A null, empty or whitespace-only id string skips the manager and yields the select warning
      // instead.
      if (Convert.ToString(Fieldids ?? "").Trim() != string.Empty)
      {
        objPageFieldManager = new PageFieldManager(objDalriTra);
        // Ids are processed in order, so "3,7" deletes 3 and then 7. If 3 returns a message, 7 is
        // not tried. Deletions made before the failure remain. A part that Convert.ToInt32 cannot
        // parse throws, and nothing here catches it.
        var arrpagefield = Fieldids.Split(',');
        for (int i = 0; i < arrpagefield.Length; i++)
        {
          objPageField = new PageField { FieldId = Convert.ToInt32(arrpagefield[i]) };
          // A null result is treated the same as an empty message, which means success.
          msgerror = Convert.ToString(objPageFieldManager.Delete(objPageField) ?? "").Trim();
          if (msgerror != string.Empty)
            break;
        }
      }
      else
        msgerror = SpineCommonLib.Properties.Resources.SelectError;

      if (msgerror == string.Empty)
      {
        this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.DeleteSuccess, ToastType.Success);
        // Both branches return the same JSON, so the caller learns the outcome only from the
        // toast.
        return Json(JsonRequestBehavior.AllowGet);
      }
      else
      {
        // The warning is chosen by comparing message text, so a manager message equal to
        // SelectError would also show as a warning.
        if (msgerror == SpineCommonLib.Properties.Resources.SelectError)
          this.AddToastMessage("Warning", SpineCommonLib.Properties.Resources.SelectError, ToastType.Warning);
        else
          this.AddToastMessage("Error", msgerror, ToastType.Error);

        return Json(JsonRequestBehavior.AllowGet);
      }
    }

    [NonAction]
    [MenuWelvoVoter(UserAction.View, 12)]
    public ActionResult List()
    {
      return View(GetList());
    }

    [NonAction]
    public SelectList FillPageDropDown(int pageid)
    {
      // Any failure yields null instead of a list, and that null is stored in ViewBag as is.
      try
      {
        var objUserPageManager = new UserPageManager(objDalriTra);
        var ls = objUserPageManager.GetList();
        // The third argument marks the entry with this PageId as selected; the other two fill
        // methods follow the same pattern.
        return new SelectList(ls, "PageId", "PageName", pageid);
      }
      catch (Exception)
      {
        return null;
      }
    }

    [NonAction]
    public SelectList FillReferenceFieldId(int reffieldid)
    {
      try
      {
        objPageFieldManager = new PageFieldManager(objDalriTra);
        var ls = objPageFieldManager.GetList();
        return new SelectList(ls, "FieldId", "FieldName", reffieldid);
      }
      catch (Exception)
      {
        return null;
      }
    }

    [NonAction]
    public SelectList FillFieldType(int fieldtypeid)
    {
      try
      {
        var objFieldTypeManager = new FieldTypeManager(objDalriTra);
        var ls = objFieldTypeManager.GetList();
        return new SelectList(ls, "FieldTypeId", "FieldTypeName", fieldtypeid);
      }
      catch (Exception)
      {
        return null;
      }
    }

    PageField GetDetails(int id)
    {
      // Each helper builds a fresh manager into the shared field, so the last one created is the
      // one that stays.
      objPageFieldManager = new PageFieldManager(objDalriTra);
      return objPageFieldManager.GetItem(id);
    }

    IList<PageFieldListView> GetList()
    {
      objPageFieldManager = new PageFieldManager(objDalriTra);
      return objPageFieldManager.GetListData();
    }

    bool SaveData(PageField obj)
    {
      try
      {
        var msgerror = string.Empty;
        objPageFieldManager = new PageFieldManager(objDalriTra);
        // Save reports failure through its returned text. Only an exactly empty string counts as
        // success.
        msgerror = objPageFieldManager.Save(obj);
        if (msgerror == string.Empty)
          return true;
        else
          this.AddToastMessage("Error", msgerror, ToastType.Error);
        return false;
      }
      catch (Exception e)
      {
        // Exceptions are turned into an error toast and a false result, so the action redisplays
        // the form instead of failing.
        this.AddToastMessage("Error", e.Message, ToastType.Error);
        return false;
      }
    }

    void GetDropDown(PageField objpagefield)
    {
      // The model's objUserPage and objFieldType must be non-null here, because their ids are read
      // directly.
      ViewBag.PageId = FillPageDropDown(objpagefield.objUserPage.PageId);
      ViewBag.RefFieldID = FillReferenceFieldId(objpagefield.RefFieldID);
      ViewBag.FieldTypeId = FillFieldType(objpagefield.objFieldType.FieldTypeId);
    }
  }
}
