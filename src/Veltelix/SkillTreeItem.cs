/*
 * Shows the hero's free skill points, monster or regular according to IsMonster, as text and on
 * the tree tab button. Monster points go to AdditionalCounter and regular points to Counter.
 */
using DictionaryInfo;
using EZData;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix
{
    public class SkillTreeItem : global::SkillTreeItem
    {
        public SkillTreeItem(string prefabName, bool isMonster, int setId = -1)
            : base(prefabName, isMonster, setId)
        {
        }

        protected override void UpdateSkillPoints()
        {
            var skillPoints = IsMonster ? CoreBase.Game.User.CurrentCity.Hero.FreePointsMonster : CoreBase.Game.User.CurrentCity.Hero.FreePoints;

            SkillPoints = skillPoints.ToString();

            if (TreeTabButton != null)
            {
                if (IsMonster)
                {
                    TreeTabButton.AdditionalCounter = skillPoints;
                }
                else
                {
                    TreeTabButton.Counter = skillPoints;
                }
                // Refreshes the tab button after either counter has been set.
                TreeTabButton.UpdateCounter();
            }
        }
    }
}
