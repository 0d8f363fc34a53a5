/*
 * Abstract base for a switchable map view. It tracks whether the view is active and whether clouds
 * should hide, and subclasses override these.
 */
using UnityEngine;
using System.Collections;

public abstract class MapView : MonoBehaviour {
    public bool Active { get; protected set; }

    public virtual bool HideClouds {
        get {
            return true;
        }
    }

    public virtual void Init() {
        Active = false;
    }

	public virtual IEnumerator ChangeActiveState(bool activate) {
        Active = activate;
        yield break;
    }
}
