/*
 * Drives one hero skill node. Before init, per-frame update and click it checks that the skill
 * exists in the dictionary. It sets the animator state and arrow materials from the hero's
 * requirements and skill level, and it loads the skill icon from a texture bundle into the
 * renderer's material. Fields from a Veltelix SkillContentContainer are copied in
 * UpdateProperties, the base arrow, availability and label updates are turned off, and
 * InitParameters grows _researchBlockTop by the arrow block's height.
 */
using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix
{
    public class SkillContextBinding : global::SkillContextBinding
    {
        public ResearchAnimatorBehaviour ResearchAnimatorBehaviour;

        public Material ArrowsEnabledMaterial;
        public Material ArrowsDisabledMaterial;
        public MeshRenderer TimerRing;
        public MeshRenderer IconRenderer;

        protected override void InitOnStart()
        {
            // For an unknown skill it logs the id and deactivates the object, and base init never
            // runs.
            if(!CoreBase.Game.Dictionary.HeroSkills.ContainsKey(SkillId))
            {
                CoreBase.LogError("Not found skill in dictionary: " + SkillId);
                gameObject.SetActive(false);
                return;
            }

            base.InitOnStart();
        }

        protected override void InitParameters()
        {
            base.InitParameters();

            if (_arrowBlock)
            {
                var maxY = float.MinValue;
                var minY = float.MaxValue;

                // Measures the vertical extent of every renderer under the arrow block, including
                // inactive ones.
                var renderers = _arrowBlock.GetComponentsInChildren<Renderer>(true);
                foreach (var renderer in renderers)
                {
                    var bounds = renderer.bounds;
                    maxY = Mathf.Max(maxY, bounds.max.y);
                    minY = Mathf.Min(minY, bounds.min.y);
                }

                // Converts world height to NGUI units by dividing by the base object's x lossy
                // scale, so an extent of 0.5 at scale 0.0025 adds 200.
                _researchBlockTop += (int)((maxY - minY) / PanelManager.Instance.BaseNguiObject.transform.lossyScale.x);
            }
        }

        protected override void UpdateProperties(global::SkillContentContainer container)
        {
            base.UpdateProperties(container);

            // Only a Veltelix container carries the extra fields. Any other container type keeps
            // only what the base class copied.
            var skillContentContainer = container as SkillContentContainer;

            if (!skillContentContainer)
            {
                return;
            }

            ResearchAnimatorBehaviour = skillContentContainer.ResearchAnimatorBehaviour;

            ArrowsEnabledMaterial = skillContentContainer.ArrowsEnabledMaterial;
            ArrowsDisabledMaterial = skillContentContainer.ArrowsDisabledMaterial;
            IconRenderer = skillContentContainer.IconRenderer;
        }

        protected override void UpdateSkinAndArrows(Data.HeroData heroData)
        {
            var isBlocked = false;
            // A positive SetId uses the set requirement check, otherwise the plain skill check,
            // both at level 1.
            if (SetId > 0)
            {
                isBlocked = DataHelper.GetHeroSetSkillRequirementProblems(SkillId, 1, heroData, SetId);
            }
            else
            {
                isBlocked = DataHelper.GetHeroSkillRequirementProblems(SkillId, 1, heroData);
            }

            // Blocked wins over learned, so a skill with level above 0 still shows as blocked when
            // its requirements fail.
            if (isBlocked)
            {
                ResearchAnimatorBehaviour.State = Veltelix.ResearchAnimatorBehaviour.StateType.Blocked;
            }
            else if (_heroSkillLevel > 0)
            {
                ResearchAnimatorBehaviour.State = Veltelix.ResearchAnimatorBehaviour.StateType.Learned;
            }
            else
            {
                ResearchAnimatorBehaviour.State = Veltelix.ResearchAnimatorBehaviour.StateType.Available;
            }

            // Only renderers active under the "Arrows" child are changed, because
            // GetComponentsInChildren is called without includeInactive.
            var arrowsObj = transform.Find("Arrows");
            if (arrowsObj != null)
            {
                var arrowsMaterial = !isBlocked ? ArrowsEnabledMaterial : ArrowsDisabledMaterial;
                var arrowsRenderers = arrowsObj.GetComponentsInChildren<Renderer>();
                for (int i = 0; i < arrowsRenderers.Length; i++)
                {
                    arrowsRenderers[i].material = arrowsMaterial;
                }
            }
        }

        protected override void UpdateLevel()
        {
            if (Level != null)
            {
                // Shows the current and maximum level, such as "2/5".
                Level.text = string.Format("{0}/{1}", _heroSkillLevel, _dictionarySkill.MaxLevel);
            }
        }

        protected override void InitOnUpdate()
        {
            // For an unknown skill this returns without a new log, since InitOnStart has already
            // logged it.
            if (!CoreBase.Game.Dictionary.HeroSkills.ContainsKey(SkillId))
            {
                return;
            }

            base.InitOnUpdate();
        }

        protected override void OnClick()
        {
            if (!CoreBase.Game.Dictionary.HeroSkills.ContainsKey(SkillId))
            {
                return;
            }

            base.OnClick();
        }

        /// <summary>
        /// Left empty so the base arrow, availability and label updates do nothing, and
        /// UpdateSkinAndArrows covers the visuals.
        /// </summary>
        protected override void UpdateArrows(bool learned)
        {
        }

        protected override void UpdateIsAvailable(bool available)
        {
        }

        protected override void UpdateLabels(bool learned)
        {
        }

        protected override void UpdateIcon()
        {
            // Without a renderer or material no bundle load starts.
            if (!IconRenderer || !IconRenderer.material)
            {
                return;
            }

            string newPath = CoreBase.Game.Dictionary.HeroSkills[SkillId].Icon;
            // The dictionary's ".png" path is switched to the ".unity3d" bundle path, and an
            // unchanged path means no reload.
            newPath = newPath.Replace(".png", ".unity3d");

            if (newPath == _skillIconPath)
            {
                return;
            }

            // The previous asset is unloaded before the new path is stored and loaded.
            Bundles.Textures.UnloadAsset(_skillIconPath, UnloadType.Normal);
            _skillIconPath = newPath;
            Bundles.Textures.Load(new LoadWaiter<Texture2D>
                                      {
                                          Preload = false,
                                          sender = this,
                                          Callback = tex =>
                                                         {
                                                             // Checked again because the renderer or its material
                                                             // may be gone by the time the load finishes.
                                                             if (!IconRenderer || !IconRenderer.material)
                                                             {
                                                                 return;
                                                             }
                                                             // The texture goes into the material's "_ItemIcon"
                                                             // property.
                                                             IconRenderer.material.SetTexture("_ItemIcon", tex);
                                                         }
                                      }, _skillIconPath, false);
        }
    }
}
