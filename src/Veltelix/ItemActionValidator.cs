/*
 * Decides whether an item may be used, bought, or bought and then used, and reports the answer
 * through a callback. The use check refuses VIP points at the top VIP level, hero XP when no next
 * hero level exists, and spell points when buying spell power is disabled, opening a dialog each
 * time. The buy check asks for confirmation on VIP points at the top level and stores the answer
 * per item type, so a stored yes skips the question later. Buy-and-use runs the use check first
 * and reaches the buy check only on success.
 */
using System.Collections.Generic;
using DictionaryInfo;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class ItemActionValidator : IItemActionValidator
    {
        /// <summary>
        /// Stored confirmation answers by item type, where a missing key means the player was never
        /// asked.
        /// </summary>
        private readonly Dictionary<ItemType, bool> _showedValues = new Dictionary<ItemType, bool>();

        private bool? GetDialogShowedResult(ItemType type)
        {
            // Returns null for a type with no stored answer, so callers can tell never asked from
            // answered no.
            return _showedValues.ContainsKey(type) ? (bool?) _showedValues[type] : null;
        }

        private void SetDialogShowedResult(ItemType type, bool? value)
        {
            // A null value removes the entry, which restores the never-asked state.
            if (value == null)
            {
                _showedValues.Remove(type);
            }
            else
            {
                _showedValues[type] = value.Value;
            }
        }

        public void ValidateUse(Item item, ParameterHandler<bool> resultHandler)
        {
            switch (item.Type)
            {
                case ItemType.VipPoints:
                    if (CoreBase.Game.User.VipStatusData.Id == DataHelper.GetMaxVipLevel())
                    {
                        PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.Warnings[115],
                                                     PanelManager.Back, Language.Common.Close, null,
                                                     null, false);
                        // The handler gets false right after the alert opens, and the alert's
                        // single button runs PanelManager.Back.
                        resultHandler(false);
                    }
                    else
                    {
                        resultHandler(true);
                    }
                    break;

                case ItemType.HeroXP:
                    CityData city = CoreBase.Game.User.CurrentCity;
                    HeroLevel heroLevel;
                    // A missing level + 1 entry means the hero is at the last defined level; with
                    // levels 1 to 30 and the hero at 30, key 31 is absent and the XP is refused.
                    if (CoreBase.Game.Dictionary.HeroLevels.TryGetValue(city.Hero.Level + 1, out heroLevel))
                    {
                        resultHandler(true);
                    }
                    else
                    {
                        PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroAddExpAlertDialog>());
                        resultHandler(false);
                    }
                    break;

                case ItemType.HeroSpellPoints:
                    if (DataHelper.IsEnableBuySpellPower())
                    {
                        resultHandler(true);
                    }
                    else
                    {
                        PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroFillEnergyAlertDialog>());
                        resultHandler(false);
                    }
                    break;

                default:
                    resultHandler(true);
                    break;
            }
        }

        public void ValidateBuy(Item item, ParameterHandler<bool> resultHandler)
        {
            if (item.Type == ItemType.VipPoints && CoreBase.Game.User.VipStatusData.Id == DataHelper.GetMaxVipLevel())
            {
                bool? dialogShowedResult = GetDialogShowedResult(item.Type);
                // Only a stored true skips the prompt, so a stored no or no answer asks again.
                if (dialogShowedResult == null || !dialogShowedResult.Value)
                {
                    PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Vip_Dialog.YouHaveMaximumVIPLevelAreYouSureWhatBuyItem,
                                                 () => CompleteValidateBuyingDialog(item.Type, resultHandler, true), Language.Common.Yes,
                                                 () => CompleteValidateBuyingDialog(item.Type, resultHandler, false), Language.Common.Noo, false);
                    // Returns without calling the handler, which a dialog button calls later
                    // through CompleteValidateBuyingDialog.
                    return;
                }
            }
            resultHandler(true);
        }

        public void ValidateBuyAndUse(Item item, ParameterHandler<bool> resultHandler)
        {
            // The buy check runs only inside the use callback, so a refused use never reaches the
            // purchase confirmation.
            ValidateUse(item, result =>
            {
                if (!result)
                {
                    resultHandler(false);
                }
                else
                {
                    ValidateBuy(item, resultHandler);
                }
            });
        }

        private void CompleteValidateBuyingDialog(ItemType type, ParameterHandler<bool> resultHandler, bool result)
        {
            // Runs PanelManager.Back before storing and reporting the answer, so the handler runs
            // after the dialog is dismissed.
            PanelManager.Back();
            SetDialogShowedResult(type, result);
            resultHandler(result);
        }
    }
}
