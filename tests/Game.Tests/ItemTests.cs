/*
 * Tests for item cards, the item shop list, the use and buy checks, and several dialogs built on
 * the same controls. The helpers write items straight into the game dictionary, replacing any
 * entry with the same id. They also resolve cards through IoCSetup and place each one in a Scroll,
 * so that layout runs as it does in the game. The assertions pin pixel heights and how they change
 * with item counts, which items the shop filters out and in what order it shows them, and the
 * server requests sent after dialog answers.
 */
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ItemTests : TestGame
    {
        /// <summary>
        /// Stores the new item under its id in CoreBase.Game.Dictionary.Items, replacing any item
        /// already there, and returns it so callers can build a card from it.
        /// </summary>
        private static Item AddItem(int id, ItemType type, ItemGroup group, int sortId = 0, ItemAccessTypes access = ItemAccessTypes.All)
        {
            return CoreBase.Game.Dictionary.Items[id] = new Item { Id = id, Type = type, ItemGroup = group, SortId = sortId, AccessType = access };
        }

        /// <summary>
        /// Cards are measured only after they are parented: the card gets its item first, then it
        /// is added to a Scroll whose resources are already initialised; args are forwarded to the
        /// IoC constructor.
        /// </summary>
        private static T Card<T>(Item item, params object[] args) where T : BaseItem
        {
            var card = IoCSetup.Resolve<T>(args);
            card.SetItem(item);
            var list = new Scroll();
            list.InitializeResource();
            list.AddChild(card);
            return card;
        }

        [Fact]
        public void CardsSizeThemselvesAndTheirBackgroundsFromTheirButtons()
        {
            Boot(frames: 2);
            var boost = AddItem(1, ItemType.Boost, ItemGroup.Boost);
            var shop = Card<ShopItem>(boost);
            // A boost shop card with no stock is 336 high and uses the small background; with a
            // count of 3 it grows to 404 and switches to the large background.
            Assert.Equal(336, shop.PreferableSize.Y);
            Assert.True(((Veltelix.ShopItem)shop).SmallBackgroundEnabled);
            CoreBase.Game.ItemsManager.SetCount(1, 3);
            Assert.Equal(404, shop.PreferableSize.Y);
            Assert.Equal(-324f, shop.GetChild(1).Instance.transform.localPosition.y);
            Assert.True(((Veltelix.ShopItem)shop).LargeBackgroundEnabled);
            Assert.Equal(301, ((Veltelix.ShopItem)shop).BackgroundHeight);

            // The VIP card reacts to the count of item 5 without SetItem, so the item must be in
            // the dictionary before the count changes.
            AddItem(5, ItemType.VipPoints, ItemGroup.Treasure);
            var vip = (Veltelix.VipItem)IoCSetup.Resolve<VipItem>();
            vip.InitializeResource();
            Assert.True(vip.SmallBackgroundEnabled);
            CoreBase.Game.ItemsManager.SetCount(5, 2);
            Assert.False(vip.SmallBackgroundEnabled);
            Assert.Equal(256, vip.PreferableSize.Y);

            // An item whose access is restricted to Okular gets a shorter inventory card (190 and
            // a 48 image background), while an unrestricted resource card stays at 256.
            var locked = Card<InventoryItem>(AddItem(2, ItemType.Resource, ItemGroup.Resource, access: ItemAccessTypes.Okular));
            Assert.Equal(190, locked.PreferableSize.Y);
            Assert.Equal(48, ((Veltelix.InventoryItem)locked).ImageBackgroundHeight);
            Assert.Equal(256, Card<InventoryItem>(AddItem(3, ItemType.Resource, ItemGroup.Resource)).PreferableSize.Y);
            // The extra argument 1 goes to the alliance market card's constructor; with it the
            // card measures 330.
            var market = Card<AllianceMarketItem>(boost, 1);
            Assert.Equal(330, market.PreferableSize.Y);
            Assert.Equal(118, IoCSetup.Resolve<ItemTabsContainer>().PreferableSize.Y);
            // A buyable boost card is resolved through its registered type, and after SetItem and
            // InitializeResource it holds a single spacer 256 high.
            var boostCard = (BuyableBoostItem)IoCSetup.Resolve(IoCSetup.ResolveType<BuyableBoostItem>());
            boostCard.SetItem(AddItem(4, ItemType.Boost, ItemGroup.Hot));
            boostCard.InitializeResource();
            Assert.Equal(new[] { 256 }, boostCard.GetChilds<VBorderSpacingControl>().Select(s => s.PreferableSize.Y));
        }

        [Fact]
        public void ShopListsAGroupsItemsInOrderAndMakesTheRestAfterTheOpenTween()
        {
            Boot(frames: 2);
            // Seven resource items arrive out of sort order (7, 3, 9, 1, 5, 2, 8), and four more
            // each fail one filter: Okular access, a different type (ClanSpellpower or Boost) or a
            // different group (Military).
            foreach (var sortId in new[] { 7, 3, 9, 1, 5, 2, 8 }) AddItem(100 + sortId, ItemType.Resource, ItemGroup.Resource, sortId);
            AddItem(200, ItemType.Resource, ItemGroup.Resource, 0, ItemAccessTypes.Okular);
            AddItem(201, ItemType.ClanSpellpower, ItemGroup.Resource);
            AddItem(202, ItemType.Boost, ItemGroup.Resource, 4);
            AddItem(203, ItemType.Resource, ItemGroup.Military);
            var data = new PanelData();
            data.Set("group", ItemGroup.Resource);
            data.Set("itemType", ItemType.Resource);

            // When the panel opens, the list holds only the first five matches in ascending SortId
            // (1, 2, 3, 5, 7); it is still five after 4 frames, and after 6 more frames the
            // remaining 8 and 9 have been added in order.
            var content = PanelManager.Instance.OpenPanel(typeof(ItemShopContent), data);
            var list = content.GetChilds<Scroll>().Single();
            Assert.Equal(new[] { 1, 2, 3, 5, 7 }, list.GetChilds<ShopItem>().Select(c => c.Item.SortId));
            PlayerLoop.RunFrames(4);
            Assert.Equal(5, list.ChildCount);
            PlayerLoop.RunFrames(6);
            Assert.Equal(new[] { 1, 2, 3, 5, 7, 8, 9 }, list.GetChilds<ShopItem>().Select(c => c.Item.SortId));

            PanelManager.Back();
            // The inventory view of the Military group lists only owned items, so item 203 is
            // given a count before the panel opens.
            CoreBase.Game.ItemsManager.SetCount(203, 1);
            data = new PanelData();
            data.Set("group", ItemGroup.Military);
            data.Set("inventory", true);
            content = PanelManager.Instance.OpenPanel(typeof(ItemShopContent), data);
            Assert.Equal(new[] { 203 }, content.GetChilds<Scroll>().Single().GetChilds<InventoryItem>().Select(c => c.Item.Id));
        }

        [Fact]
        public void ItemsAreCheckedBeforeUseAndBuyAndAYesIsRemembered()
        {
            Boot(frames: 2);
            // With VIP status id 3 at the highest of the three defined VIP levels, buying VIP
            // points needs confirmation; hero level 2 has a HeroLevels entry, so hero XP needs a
            // dialog as well.
            var city = City();
            city.Hero.Level = 2;
            CoreBase.Game.Dictionary.HeroLevels[2] = new HeroLevel();
            for (var level = 1; level <= 3; level++) CoreBase.Game.Dictionary.VipLevels[level] = new VipLevel();
            CoreBase.Game.User.VipStatusData.Id = 3;
            var points = Card<VipItem>(AddItem(5, ItemType.VipPoints, ItemGroup.Treasure));
            var requests = Server.GameServer.Requests;

            // Using VIP points opens an alert instead of sending a request.
            points.UseClick();
            Assert.IsType<AlertDialog>(PanelManager.Instance.ActivePanel);
            PanelManager.Back();
            var sent = requests.Count;
            points.BuyClick();
            var alert = (AlertDialog)PanelManager.Instance.ActivePanel;
            Assert.Equal(Language.Vip_Dialog.YouHaveMaximumVIPLevelAreYouSureWhatBuyItem, alert.Text);
            // Answering No closes the dialog and sends nothing; the request count still equals
            // sent.
            alert.NoClick();
            Assert.Null(PanelManager.Instance.ActivePanel);
            Assert.Equal(sent, requests.Count);
            points.BuyClick();
            ((AlertDialog)PanelManager.Instance.ActivePanel).YesClick();
            Assert.Equal("Items.BuyItem", requests.Last().Method);
            points.BuyClick();
            Assert.Null(PanelManager.Instance.ActivePanel);
            Assert.Equal(sent + 2, requests.Count);

            var xp = Card<InventoryItem>(AddItem(6, ItemType.HeroXP, ItemGroup.Military));
            // At hero level 2 using XP opens HeroAddExpAlertDialog and sends no request; at level
            // 1 the same click sends Items.UseItem with the item id 6 as its second argument.
            xp.UseClick();
            Assert.IsType<HeroAddExpAlertDialog>(PanelManager.Instance.ActivePanel);
            Assert.Equal(sent + 2, requests.Count);
            PanelManager.Back();
            city.Hero.Level = 1;
            xp.UseClick();
            Assert.Equal("Items.UseItem", requests.Last().Method);
            Assert.Equal(6, requests.Last().Arguments[1]);
        }

        [Fact]
        public void ItemBackgroundIsTheCardLessNine()
        {
            Boot(frames: 2);
            var card = Card<ShopItem>(AddItem(1, ItemType.Boost, ItemGroup.Boost));
            // The background is nine shorter than the card, so a card 300 high gets a background
            // 291 high.
            card.SetPositionAndRect(0, 0, 768, 300, false);
            Assert.Equal(291, card.Instance.transform.Find("Background").GetComponent<UIWidget>().height);
        }

        [Fact]
        public void DailyBonusDialogShowsItsPictureAndNamesTheBonusOnTouch()
        {
            Boot(frames: 2);
            CoreBase.Game.User.DailyBonusItems.AddRange(new[] { 0, 1 });
            var panel = PanelManager.Instance.OpenPanel(typeof(DailyLoginBonusPanel));
            var caption = panel.GetChilds<DialogCaptionControl>().Single();
            // The caption is 596 wide, has no close button and shows the daily-entrance title.
            Assert.Equal(596, caption.PreferableSize.X);
            Assert.False(caption.CloseButtonVisible);
            Assert.Equal(Language.RewardForDailyEntranceToGame_Dialog.Win_Name, caption.Caption);
            var block = panel.GetChilds<Veltelix.DailyLoginBonusBlock>().Single();
            // The calendar picture's name is checked only after a frame, so it is set later than
            // the panel opens.
            PlayerLoop.RunFrame();
            Assert.Equal("resources/illustration/calendar/reward.unity3d", block.Image.name);
            // Touching the second bonus item shows a hint with exactly that formatted text; the
            // hint hides again within 160 frames.
            PlayerLoop.Click(block.SecondItemGameObject);
            var hint = panel.Instance.GetComponentsInChildren<NguiDataContext>().Select(c => c.Context).OfType<HintControl>().Single();
            Assert.Equal("[15dbcb]t35[-]", hint.Text);
            Assert.True(hint.Visible);
            PlayerLoop.RunFrames(160);
            Assert.False(hint.Visible);
            var delays = block.Instance.GetComponentsInChildren<TweenAnimationDelay>();
            // Both delayed tweens finish at factor 1 while the panel is open, and one frame after
            // Back both are back at 0.
            Assert.Equal(new[] { 1f, 1f }, delays.Select(d => d.tweenFactor));
            PanelManager.Back();
            PlayerLoop.RunFrame();
            Assert.Equal(new[] { 0f, 0f }, delays.Select(d => d.tweenFactor));
        }

        [Fact]
        public void AboutPanelShowsTheVersionAndUserId()
        {
            Boot(frames: 2);
            CoreBase.Game.User.Id = 4242;
            var panel = PanelManager.Instance.OpenPanel(typeof(AboutGamePanel));
            Assert.Equal(Language.Menu_Dialog.AboutGame, ((CaptionPanel)panel).Caption);
            var block = panel.GetChilds<AboutGamePanelContent>().Single().GetChilds<AboutGameBlock>().Single();
            Assert.Equal(CoreBase.Params.VersionValue, block.VersionValue);
            // The user id appears as its plain decimal string.
            Assert.Equal("4242", block.UserIdValue);
            Assert.True(block.IsFlexibleHeight);
        }

        /// <summary>
        /// The field's background follows the label height with a floor and a cap: "Hello" gives
        /// 76, four lines give 110, and twelve lines stop at 190, which the test name puts at eight
        /// lines.
        /// </summary>
        [Fact]
        public void MailFieldIsAtLeast76HighAndFollowsItsLabelUpTo8Lines()
        {
            Boot(frames: 2);
            var field = IoCSetup.Resolve<MailInputFieldControl>();
            field.InitializeResource();
            var background = field.Instance.transform.Find("Background").GetComponent<UIWidget>();
            field.Text = "Hello";
            Assert.Equal(76, background.height);
            field.Text = "1\n2\n3\n4";
            Assert.Equal(110, background.height);
            field.Text = string.Join("\n", Enumerable.Range(0, 12));
            Assert.Equal(190, background.height);
            // After the background has reached its cap, the test still expects the label widget
            // itself to be 76 high.
            Assert.Equal(76, field.Instance.transform.Find("Label").GetComponent<UILabel>().height);
        }
    }
}
