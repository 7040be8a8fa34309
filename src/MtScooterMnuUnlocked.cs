/*
 * Sets an area card's image on its first frame: CardFace[0] while GlobalX.AreaUnlocked05 is false,
 * otherwise CardFace[1]. After that, Applied stops any recheck, so later flag changes are not
 * shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class MtScooterMnuUnlocked : MonoBehaviour
{
    public Sprite[] CardFace;
    public Image CardImg;
    private bool Applied;

    void Start()
    {
        Applied = false;
        CardImg = CardImg.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Applied.Equals(false))
        {
            UpdateCard();
        }
    }

    void UpdateCard()
    {
        if (GlobalX.AreaUnlocked05.Equals(false))
        {
            CardImg.GetComponent<Image>().sprite = CardFace[0];
        }
        else {
            CardImg.GetComponent<Image>().sprite = CardFace[1];
        }
        Applied = true;
    }
}
