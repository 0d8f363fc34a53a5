/*
 * Provides the promo-code screen's captions, button label and instructions. Each property returns
 * the Language.listId entry for its fixed key on every read, with no caching or shared state.
 */
using UnityEngine;

using SimpleJson;
using Braredex.Common;


public class XPromoCode
{
  public string InsertBtn
  {
    get
    {
      return Language.listId["id11678"];
    }
  }

  public string ActivationPromoCodeCaption
  {
    get
    {
      return Language.listId["id11668"];
    }
  }

  public string YouGotGiftsCaption
  {
    get
    {
      return Language.listId["id11657"];
    }
  }

  public string ActivationPromoCodeInstructions
  {
    get
    {
      return Language.listId["id11669"];
    }
  }

  public string ActivationPromoCodeInstructions_Text
  {
    get
    {
      return Language.listId["id11670"];
    }
  }

  public string ActivationPromoCodeEnter
  {
    get
    {
      return Language.listId["id11671"];
    }
  }
}
