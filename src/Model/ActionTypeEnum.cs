/*
 * Byte-keyed action type lookup referenced from three classes: Action, ActionSiteNotFound and
 * NotificationRuleActionType. Each of its three collections starts as an empty HashSet so a new
 * type can collect those records without null checks, and the byte ActionTypeId allows at most 256
 * distinct ids.
 */
using System;
using System.Collections.Generic;

namespace EquationBuilderTest.Model
{
    public class ActionTypeEnum
    {
        public ActionTypeEnum()
        {
            this.Action = new HashSet<Action>();
            this.ActionSiteNotFound = new HashSet<ActionSiteNotFound>();
            this.NotificationRuleActionType = new HashSet<NotificationRuleActionType>();
        }

        public byte ActionTypeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual ICollection<Action> Action { get; set; }
        public virtual ICollection<ActionSiteNotFound> ActionSiteNotFound { get; set; }
        public virtual ICollection<NotificationRuleActionType> NotificationRuleActionType { get; set; }
    }
}
