/*
 * Holds scene references that SkillContextBinding copies in: an animator behaviour, materials for
 * enabled and disabled arrows, and the icon renderer.
 */
using UnityEngine;

namespace Veltelix
{
    public class SkillContentContainer : global::SkillContentContainer
    {
        public ResearchAnimatorBehaviour ResearchAnimatorBehaviour;

        public Material ArrowsEnabledMaterial;
        public Material ArrowsDisabledMaterial;
        public MeshRenderer IconRenderer;
    }
}
