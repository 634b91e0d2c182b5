/*
 * Checks WF_RuleMasterManager.Save's rules in process: the name first, then each field that the
 * PageField setup marks with IsMendatory = 1. Setup always makes WF_Name mandatory and makes
 * WF_Desc mandatory only on request. That lets the second test turn on the description rule and
 * see it fail once the name is valid. Both tests confirm that no write reached the database.
 */
using System.Collections.Generic;
using DraroTro.BLL.WorkFlow;
using DraroTro.BO.WorkFlow;
using SoldaFen.BO;
using Tests.DataLayer;
using Xunit;

namespace Tests.BusinessLayer
{
    /// <summary>A workflow rule: its name, then the fields the screen setup makes mandatory, checked before WF_RuleMasterDB.Save.</summary>
    [Collection("in-process database")]
    public class WF_RuleMasterManagerTests
    {
        static List<PageField> Setup(bool descriptionMandatory) => new List<PageField>
        {
            new PageField { FieldName = "WF_Name", FieldCaption = "Workflow Name", IsMendatory = 1 },
            new PageField { FieldName = "WF_Desc", FieldCaption = "Description", IsMendatory = descriptionMandatory ? 1 : 0 },
        };

        [Fact]
        public void A_rule_needs_a_name()
        {
            InProcessLog.Clear();

            string result = new WF_RuleMasterManager(Manager.User).Save(new WF_RuleMaster { WF_Name = "" }, Setup(false));

            // StartsWith together with NotEqual requires a message that begins with the caption
            // and adds wording after it; the bare caption alone would fail.
            Assert.StartsWith("Workflow Name", result);
            Assert.NotEqual("Workflow Name", result);
            Assert.False(Manager.Wrote);
        }

        [Fact]
        public void A_field_the_setup_makes_mandatory_is_required_once_the_name_is_given()
        {
            InProcessLog.Clear();

            // The name is given so the name check passes; the empty description, now mandatory, is
            // the field expected to fail.
            string result = new WF_RuleMasterManager(Manager.User).Save(new WF_RuleMaster { WF_Name = "Leave approval", WF_Desc = "" }, Setup(true));

            Assert.StartsWith("Description", result);
            Assert.False(Manager.Wrote);
        }
    }
}
