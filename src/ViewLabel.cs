/*
 * Shows a level badge made of a background, an optional upgrade overlay and one digit sprite,
 * layered by sorting order.
 */
using UnityEngine;
using System.Collections.Generic;

public class ViewLabel : MonoBehaviour {
    public Sprite RegularBackSprite;
    public Sprite CanUpgradeBackSprite;
    public SpriteRenderer Background;
    public SpriteRenderer UpgradeBackground;
    public SpriteRenderer Digit11;
    public SpriteRenderer Digit21;
    public SpriteRenderer Digit22;
    public List<Sprite> Digits = new List<Sprite>();

    public void Init(int level, bool canUpgrade) {
        // Digits use sorting order 9001, above the background (8999) and the upgrade overlay
        // (9000).
        Digit11.sortingOrder = 9001;
        Digit21.sortingOrder = 9001;
        Digit22.sortingOrder = 9001;
        SetLevel(level);
        SetCanUpgrade(canUpgrade);
    }
    /// <summary>
    /// Only the single-digit renderer is shown; the two-digit renderers are always hidden here.
    /// </summary>
    public void SetLevel(int level) {
        Digit21.gameObject.SetActive(false);
        Digit22.gameObject.SetActive(false);
        Digit11.gameObject.SetActive(true);
        FillDigit(Digit11, level);
    }
    public void SetCanUpgrade(bool canUpgrade) {
        if (Background == null) {
            return;
        }
        Background.sprite = RegularBackSprite;
        Background.sortingOrder = 8999;
        // A null sprite hides the overlay when no upgrade is available; the overlay sits 35 units
        // above the background's local y.
        UpgradeBackground.sprite = canUpgrade ? CanUpgradeBackSprite : null;
        UpgradeBackground.sortingOrder = 9000;
        UpgradeBackground.transform.localPosition = new Vector3(UpgradeBackground.transform.localPosition.x, Background.transform.localPosition.y + 35, UpgradeBackground.transform.localPosition.z);
    }
    private void FillDigit(SpriteRenderer sr, int digit) {
        // Levels 1 to 21 use their own index and anything else uses entry 22, so Digits needs at
        // least 23 entries; e.g. level 5 uses Digits[5], and levels 0 and 30 use Digits[22].
        sr.sprite = digit >= 1 && digit <= 21 ? Digits[digit] : Digits[22];
    }
}
