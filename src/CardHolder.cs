/*
 * Registers the card prefabs held in this component's two lists with the card framework, under the
 * mod's initials and each card's own name; the plugin calls it once while loading, on the prefab
 * from its asset bundle.
 */
using BepInEx;
using UnityEngine;
using System.Collections.Generic;
using UnboundLib.Cards;
using ModdingUtils.Utils;

public class CardHolder : MonoBehaviour
{
    /// <summary>
    /// Each list entry needs a CardInfo component, or reading its name fails.
    /// </summary>
    internal void RegisterCards()
    {
        foreach (GameObject card in Cards)
        {
            CustomCard.RegisterUnityCard(card, breathingStyles.modInitials, card.GetComponent<CardInfo>().cardName, true, null);
        }

        foreach (GameObject card in HiddenCards)
        {
            CustomCard.RegisterUnityCard(card, breathingStyles.modInitials, card.GetComponent<CardInfo>().cardName, false, null);
            // Hidden cards differ only in the false registration flag and in being added to
            // ModdingUtils' hidden-card list.
            ModdingUtils.Utils.Cards.instance.AddHiddenCard(card.GetComponent<CardInfo>());
        }
    }

    public List<GameObject> Cards;

    public List<GameObject> HiddenCards;
}
