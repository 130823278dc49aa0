// The ShopScene builder: mainShopScript on the camera; the item strip (buttonsMovement) with its six pages
// as children (the four upgrade buttons, the effects page, the collectibles page); the page dots, the price
// star, the home button; the card (cardFlipScript) with its dark background and reveal effects.
using UnityEngine;
using static Build;

public static partial class Scenes
{
    /// <summary>
    /// When Engine.LoadScene runs this builder, Awake waits until the builder returns, so every
    /// reference set here is in place when the scripts wake.
    /// </summary>
    static void Shop()
    {
        GameObject camera = Build.Camera();
        camera.AddComponent<AudioSource>();
        // mainShopScript sits on the camera; the strip's and the card's gameController fields
        // below point at this same camera object.
        mainShopScript shop = Script<mainShopScript>(camera);
        shop.sceneFader = Fader();
        shop.directionalLight = Hidden(Sprite("directionalLight"));
        shop.bgOverlay = Hidden(Sprite("bgOverlay"));
        shop.homeBtn = Button("homeBtn", -3, 5.5f);
        shop.homeBtn.tag = "shopMenuHomeBtn";

        // The strip: its collider, behind the items, is where a swipe starts. Page n rests at x = -5 (n - 1),
        // so its items sit 5 (n - 1) to the right of the strip.
        GameObject strip = Obj("itemsIconCollider", 0, 0, 1);
        Box(strip, 60, 9);
        // buttonsMovement sits on the strip itself, the parent of every page item, so moving the
        // strip carries all six pages with it.
        buttonsMovement move = Script<buttonsMovement>(strip);
        shop.itemsIconCollider = strip;
        move.gameController = camera;
        move.homeBtn = shop.homeBtn;
        // The gold cost star is a root object, not a strip child, so it does not slide with the
        // pages.
        move.goldCostStar = Sprite("goldCostStar", -0.5f, 1.9f);
        GameObject[] dots = new GameObject[6];
        for (int i = 0; i < 6; i++)
        {
            // x = -1.25 + 0.5 i places the six dots at -1.25, -0.75, -0.25, 0.25, 0.75 and 1.25,
            // centred on 0; they are named pageIndicator01 to pageIndicator06.
            dots[i] = Sprite("pageIndicator0" + (i + 1), -1.25f + 0.5f * i, -5.5f);
            // Only the first dot gets alpha 1 and the rest 0.5, so page 1 is marked at the start.
            dots[i].GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, i == 0 ? 1 : 0.5f);
        }
        move.pageIndicator01 = dots[0]; move.pageIndicator02 = dots[1]; move.pageIndicator03 = dots[2];
        move.pageIndicator04 = dots[3]; move.pageIndicator05 = dots[4]; move.pageIndicator06 = dots[5];

        // Pages 1 to 4: Double Score, Magnet, Speed Boost, Multiplier.
        shop.x2BuyBtn = Button("x2BuyBtn", 0, -3.5f, 0, strip);
        // Each upgrade button's x is 5 (n - 1) for its page n: 0, 5, 10, 15. Tag numbers don't
        // follow that order: magnet, at x 5, carries P03 and speed boost, at x 10, carries P02, so
        // a tag must move with its button.
        shop.x2BuyBtn.tag = "shopMenuP01UpgradeBtn";
        shop.magnetBuyBtn = Button("magnetBuyBtn", 5, -3.5f, 0, strip);
        shop.magnetBuyBtn.tag = "shopMenuP03UpgradeBtn";
        shop.speedBoostBuyBtn = Button("speedBoostBuyBtn", 10, -3.5f, 0, strip);
        shop.speedBoostBuyBtn.tag = "shopMenuP02UpgradeBtn";
        shop.multiplierBuyBtn = Button("multiplierBuyBtn", 15, -3.5f, 0, strip);
        shop.multiplierBuyBtn.tag = "shopMenuP04UpgradeBtn";

        // Page 5, the effects: five columns, rows Blue, Yellow (B) and White (C); each buy button lies in
        // front of its select button. The 'SELECTED' borders rest out of sight until Start places them.
        shop.pe01BuyBtn = move.pe01BuyBtn = Button("pe01BuyBtn", 17.6f, 3, -0.5f, strip);
        // Page 5 sits 20 from the strip (5 × 4), and its columns step 1.2 around that centre:
        // 17.6, 18.8, 20, 21.2, 22.4, at y 3, 2 and 1. Each line hands one new object to both the
        // shop script and the strip script, so both hold the same button.
        shop.pe01 = move.pe01 = Button("pe01", 17.6f, 3, 0, strip);
        shop.pe01BuyBtnB = move.pe01BuyBtnB = Button("pe01BuyBtnB", 17.6f, 2, -0.5f, strip);
        shop.pe01B = move.pe01B = Button("pe01B", 17.6f, 2, 0, strip);
        shop.pe01BuyBtnC = move.pe01BuyBtnC = Button("pe01BuyBtnC", 17.6f, 1, -0.5f, strip);
        shop.pe01C = move.pe01C = Button("pe01C", 17.6f, 1, 0, strip);
        shop.pe02BuyBtn = move.pe02BuyBtn = Button("pe02BuyBtn", 18.8f, 3, -0.5f, strip);
        shop.pe02 = move.pe02 = Button("pe02", 18.8f, 3, 0, strip);
        shop.pe02BuyBtnB = move.pe02BuyBtnB = Button("pe02BuyBtnB", 18.8f, 2, -0.5f, strip);
        shop.pe02B = move.pe02B = Button("pe02B", 18.8f, 2, 0, strip);
        shop.pe02BuyBtnC = move.pe02BuyBtnC = Button("pe02BuyBtnC", 18.8f, 1, -0.5f, strip);
        shop.pe02C = move.pe02C = Button("pe02C", 18.8f, 1, 0, strip);
        shop.pe03BuyBtn = move.pe03BuyBtn = Button("pe03BuyBtn", 20, 3, -0.5f, strip);
        shop.pe03 = move.pe03 = Button("pe03", 20, 3, 0, strip);
        shop.pe03BuyBtnB = move.pe03BuyBtnB = Button("pe03BuyBtnB", 20, 2, -0.5f, strip);
        shop.pe03B = move.pe03B = Button("pe03B", 20, 2, 0, strip);
        shop.pe03BuyBtnC = move.pe03BuyBtnC = Button("pe03BuyBtnC", 20, 1, -0.5f, strip);
        shop.pe03C = move.pe03C = Button("pe03C", 20, 1, 0, strip);
        shop.pe04BuyBtn = move.pe04BuyBtn = Button("pe04BuyBtn", 21.2f, 3, -0.5f, strip);
        shop.pe04 = move.pe04 = Button("pe04", 21.2f, 3, 0, strip);
        shop.pe04BuyBtnB = move.pe04BuyBtnB = Button("pe04BuyBtnB", 21.2f, 2, -0.5f, strip);
        shop.pe04B = move.pe04B = Button("pe04B", 21.2f, 2, 0, strip);
        shop.pe04BuyBtnC = move.pe04BuyBtnC = Button("pe04BuyBtnC", 21.2f, 1, -0.5f, strip);
        shop.pe04C = move.pe04C = Button("pe04C", 21.2f, 1, 0, strip);
        shop.pe05BuyBtn = move.pe05BuyBtn = Button("pe05BuyBtn", 22.4f, 3, -0.5f, strip);
        shop.pe05 = move.pe05 = Button("pe05", 22.4f, 3, 0, strip);
        shop.pe05BuyBtnB = move.pe05BuyBtnB = Button("pe05BuyBtnB", 22.4f, 2, -0.5f, strip);
        shop.pe05B = move.pe05B = Button("pe05B", 22.4f, 2, 0, strip);
        shop.pe05BuyBtnC = move.pe05BuyBtnC = Button("pe05BuyBtnC", 22.4f, 1, -0.5f, strip);
        shop.pe05C = move.pe05C = Button("pe05C", 22.4f, 1, 0, strip);
        shop.selectedEffectBorderSpriteBlue = move.selectedBorderBlue = Button("selectedEffectBorderSpriteBlue", 50, 50, 50, strip);
        shop.selectedEffectBorderSpriteYellow = move.selectedBorderYellow = Button("selectedEffectBorderSpriteYellow", 50, 50, 50, strip);
        shop.selectedEffectBorderSpriteWhite = move.selectedBorderWhite = Button("selectedEffectBorderSpriteWhite", 50, 50, 50, strip);

        // Page 6, the collectibles: a row for each pair (the star, then B to E), each buy button in front of
        // its pair; the border keeps its x, the column's, and Start gives it its row.
        shop.collectible01 = move.collectible01 = Button("collectible01", 24, 4.5f, 0, strip);
        // Page 6 centres on x 25 (5 × 5): each row puts its 01 at 24 and its 02 at 26, with the
        // buy button between them at 25; rows fall from y 4.5 to 0.5 in steps of 1.
        shop.collectible02 = move.collectible02 = Button("collectible02", 26, 4.5f, 0, strip);
        // Only rows B to E have a buy button; the top pair, collectible01 and collectible02, has
        // none.
        shop.collectibleBBuyBtn = move.collectibleBBuyBtn = Button("collectibleBBuyBtn", 25, 3.5f, -0.5f, strip, 3);
        shop.collectible01b = move.collectible01b = Button("collectible01b", 24, 3.5f, 0, strip);
        shop.collectible02b = move.collectible02b = Button("collectible02b", 26, 3.5f, 0, strip);
        shop.collectibleCBuyBtn = move.collectibleCBuyBtn = Button("collectibleCBuyBtn", 25, 2.5f, -0.5f, strip, 3);
        shop.collectible01c = move.collectible01c = Button("collectible01c", 24, 2.5f, 0, strip);
        shop.collectible02c = move.collectible02c = Button("collectible02c", 26, 2.5f, 0, strip);
        shop.collectibleDBuyBtn = move.collectibleDBuyBtn = Button("collectibleDBuyBtn", 25, 1.5f, -0.5f, strip, 3);
        shop.collectible01d = move.collectible01d = Button("collectible01d", 24, 1.5f, 0, strip);
        shop.collectible02d = move.collectible02d = Button("collectible02d", 26, 1.5f, 0, strip);
        shop.collectibleEBuyBtn = move.collectibleEBuyBtn = Button("collectibleEBuyBtn", 25, 0.5f, -0.5f, strip, 3);
        shop.collectible01e = move.collectible01e = Button("collectible01e", 24, 0.5f, 0, strip);
        shop.collectible02e = move.collectible02e = Button("collectible02e", 26, 0.5f, 0, strip);
        // The border starts on the top row (y 4.5) at the column centre x 25, at z -3, while the
        // buttons use 0 and -0.5.
        shop.selectedEffectBorder = move.selectedBorder = Button("selectedEffectBorder", 25, 4.5f, -3, strip, 3);

        // The card rests shrunk to nothing in front of the pages; it grows when it turns.
        GameObject card = Button("card", 0, -1.5f, -5, null, 4, 5);
        // With no parent the card is not on the strip, so it stays at x 0, y -1.5 while pages
        // slide. Its x and y scale are 0 and its z scale 1, and its children take on that scale,
        // so the reveal sprites below can't be seen until the card grows.
        card.transform.localScale = new Vector3(0, 0, 1);
        cardFlipScript flip = Script<cardFlipScript>(card);
        // The flip script reaches mainShopScript through the camera object, as the strip does.
        flip.gameController = camera;
        // darkBG is a root object, not a card child, so the card's zero scale does not apply to
        // it; it is hidden on its own.
        flip.darkBG = Hidden(Sprite("darkBG", 0, 0, -4));
        flip.cardEffect = Hidden(Sprite("cardEffect", 0, -1.5f, -5.5f, card));
        flip.cardEffect02 = Hidden(Sprite("cardEffect02", 0, -1.5f, -5.5f, card));
        shop.card = move.card = card;
        // There are fifteen reveal sprites, one for each page-5 button (PE01 to PE05, each plain,
        // B and C). All are hidden card children at the card's x 0, y -1.5, and the shop script
        // holds them, while the flip script holds only the two card effects.
        shop.cardFlipPE01 = Hidden(Sprite("cardFlipPE01", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE01B = Hidden(Sprite("cardFlipPE01B", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE01C = Hidden(Sprite("cardFlipPE01C", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE02 = Hidden(Sprite("cardFlipPE02", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE02B = Hidden(Sprite("cardFlipPE02B", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE02C = Hidden(Sprite("cardFlipPE02C", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE03 = Hidden(Sprite("cardFlipPE03", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE03B = Hidden(Sprite("cardFlipPE03B", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE03C = Hidden(Sprite("cardFlipPE03C", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE04 = Hidden(Sprite("cardFlipPE04", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE04B = Hidden(Sprite("cardFlipPE04B", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE04C = Hidden(Sprite("cardFlipPE04C", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE05 = Hidden(Sprite("cardFlipPE05", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE05B = Hidden(Sprite("cardFlipPE05B", 0, -1.5f, -5.5f, card));
        shop.cardFlipPE05C = Hidden(Sprite("cardFlipPE05C", 0, -1.5f, -5.5f, card));
        // Collectible reveals come in pairs for rows B to E: the 01 sprite at x -1 and the 02
        // sprite at x 1, either side of the card's centre; the top row has none.
        shop.unlockedCollectible01b = Hidden(Sprite("unlockedCollectible01b", -1, -1.5f, -5.5f, card));
        shop.unlockedCollectble02b = Hidden(Sprite("unlockedCollectble02b", 1, -1.5f, -5.5f, card));
        shop.unlockedCollectible01c = Hidden(Sprite("unlockedCollectible01c", -1, -1.5f, -5.5f, card));
        shop.unlockedCollectble02c = Hidden(Sprite("unlockedCollectble02c", 1, -1.5f, -5.5f, card));
        shop.unlockedCollectible01d = Hidden(Sprite("unlockedCollectible01d", -1, -1.5f, -5.5f, card));
        shop.unlockedCollectble02d = Hidden(Sprite("unlockedCollectble02d", 1, -1.5f, -5.5f, card));
        shop.unlockedCollectible01e = Hidden(Sprite("unlockedCollectible01e", -1, -1.5f, -5.5f, card));
        shop.unlockedCollectble02e = Hidden(Sprite("unlockedCollectble02e", 1, -1.5f, -5.5f, card));
    }
}
