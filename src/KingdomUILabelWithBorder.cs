/*
 * Kingdom label that crossfades two border sprites with the tween target's alpha and shows or
 * hides itself when the panel manager announces a change. Init subscribes to that event and Deinit
 * unsubscribes, so the two must be paired. A scene becoming visible shows the label at once, while
 * hiding waits 0.4 s. The delay runs on CoreBase.Instance, so it keeps running while this object
 * is inactive.
 */
using System.Collections;
using UnityEngine;

public class KingdomUILabelWithBorder : KingdomUILabel
{

    public UISprite ShortBorder;
    public UISprite FullBorder;

    private IEnumerator _visibilityCoroutine = null;

    override public void Init(Data.KingdomData data)
    {
        base.Init(data);


        if (KingdomId != null)
            KingdomId.text = "#" + data.KingdomId;

        PanelManager.Instance.PanelWillChange += PanelWillChangeHandler;

        StopVisibilityChange();
        gameObject.SetActive(true);

        RefreshAlpha();
    }

    override public void Deinit()
    {
        PanelManager.Instance.PanelWillChange -= PanelWillChangeHandler;

        StopVisibilityChange();
        gameObject.SetActive(false);
    }

    override public void SetAdditionalInfoVisibleForce(bool visible)
    {
        base.SetAdditionalInfoVisibleForce(visible);
        RefreshAlpha();
    }

    private void PanelWillChangeHandler(bool isSceneWillVisible)
    {
        StartVisibilityChange(isSceneWillVisible);
    }

    private void StartVisibilityChange(bool value)
    {
        StopVisibilityChange();
        // Any pending change is stopped first, so only the latest request applies.
        CoreBase.Instance.StartCoroutine(_visibilityCoroutine = ChangeVisibilityAfterDelay(value, value ? 0.0f : 0.4f));
    }

    private void StopVisibilityChange()
    {
        if (_visibilityCoroutine != null)
        {
            CoreBase.Instance.StopCoroutine(_visibilityCoroutine);
            _visibilityCoroutine = null;
        }
    }

    private IEnumerator ChangeVisibilityAfterDelay(bool value, float delay)
    {
        while (delay > 0)
        {
            delay -= Time.deltaTime;

            yield return null;
        }

        // The label may be destroyed during the delay; Unity's overloaded bool check guards
        // against that.
        if (this)
        {
            gameObject.SetActive(value);
        }

        _visibilityCoroutine = null;

        RefreshAlpha();
    }

    override protected void SetEmptyOwner()
    {
        KingName.text = Language.Bookmarks_Dialog.ThereIsNot;
    }

    void Update()
    {
        // Alpha changes only while the tween is running, so the borders are refreshed only then.
        if (Tween && Tween.enabled)
        {
            RefreshAlpha();
        }
    }

    void RefreshAlpha()
    {
        if (!TweenTarget)
        {
            return;
        }

        var alpha = TweenTarget.alpha;

        if (ShortBorder)
        {
            // The borders are complementary: at alpha 0.3 the short border shows at 0.7 and the
            // full border at 0.3.
            ShortBorder.alpha = 1.0f - alpha;
        }

        if (FullBorder)
        {
            FullBorder.alpha = alpha;
        }
    }
}
