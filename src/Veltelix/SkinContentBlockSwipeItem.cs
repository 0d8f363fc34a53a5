/*
 * Shows one swipe page for a hero skin, keyed by the hero value passed to the constructor. It
 * exposes bindable texture, hero model, info visibility and info text, and InfoClick toggles the
 * info block. CreateControls fills the info text with the hero's short description for the user's
 * fraction. LoadHeroModel puts the skin model image into HeroModel, and CleanHeroModel releases it
 * through CleanTextures.
 */
using System.Collections.Generic;
using EZData;
using UnityEngine;

namespace Veltelix
{
    public class SkinContentBlockSwipeItem : DynamicControl
    {
        /// <summary>
        /// Fixed at construction and used for both the skin lookup and the description.
        /// </summary>
        private readonly int _hero;

        private readonly Property<Texture> _privateTextureProperty = new Property<Texture>();
        private readonly Property<Texture2D> _privateHeroModelProperty = new Property<Texture2D>();
        private readonly Property<bool> _privateInfoVisibleProperty = new Property<bool>();
        private readonly Property<string> _privateInfoTextProperty = new Property<string>();

        public SkinContentBlockSwipeItem(int hero) : base("Hero/Skin/SkinContentBlockSwipeItem")
        {
            _hero = hero;
        }

        /// <summary>
        /// Текстура
        /// </summary>
        public Property<Texture> TextureProperty
        {
            get { return _privateTextureProperty; }
        }

        /// <summary>
        /// Текстура
        /// </summary>
        public Texture Texture
        {
            get { return TextureProperty.GetValue(); }
            set { TextureProperty.SetValue(value); }
        }

        /// <summary>
        /// Модель героя
        /// </summary>
        public Property<Texture2D> HeroModelProperty
        {
            get { return _privateHeroModelProperty; }
        }

        /// <summary>
        /// Модель героя
        /// </summary>
        public Texture2D HeroModel
        {
            get { return HeroModelProperty.GetValue(); }
            set { HeroModelProperty.SetValue(value); }
        }

        /// <summary>
        /// Показывать ли доп. информацию
        /// </summary>
        public Property<bool> InfoVisibleProperty
        {
            get { return _privateInfoVisibleProperty; }
        }

        /// <summary>
        /// Показывать ли доп. информацию
        /// </summary>
        public bool InfoVisible
        {
            get { return InfoVisibleProperty.GetValue(); }
            set { InfoVisibleProperty.SetValue(value); }
        }

        /// <summary>
        /// Текст доп. информации
        /// </summary>
        public Property<string> InfoTextProperty
        {
            get { return _privateInfoTextProperty; }
        }

        /// <summary>
        /// Текст доп. информации
        /// </summary>
        public string InfoText
        {
            get { return InfoTextProperty.GetValue(); }
            set { InfoTextProperty.SetValue(value); }
        }

        /// <summary>
        /// Обработчик нажатия по кнопке доп. информации.
        /// </summary>
        public void InfoClick()
        {
            // Each click flips visibility, so two clicks restore the starting state.
            InfoVisible = !InfoVisible;
        }

        public int Hero
        {
            get
            {
                return _hero;
            }
        }

        public void LoadHeroModel()
        {
            // Looks the skin up first by the user's fraction and then by _hero.
            var data = CoreBase.Game.Dictionary.HeroSkins[CoreBase.Game.User.Fraction][_hero];

            SetImage(HeroModelProperty, data.Model, true);
        }

        public void CleanHeroModel()
        {
            CleanTextures();
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            // Set after base.CreateControls, using the same hero and fraction as the model lookup.
            InfoText = DataHelper.GetHeroShortDescription(_hero, CoreBase.Game.User.Fraction);
        }
    }
}
