/*
 * Checks the rules behind the jobs through whole runs: a frame's places fill up and refuse baskets
 * that don't fit, each frame keeps its own shelf and counts, and reset starts over. Each
 * Player.Play call is a new process and scene.
 */
using Xunit;

/// <summary>
/// The rules that the jobs rest on: places, the two frames apart, and reset.
/// </summary>
public class RuleTests
{
    [Fact]
    public void A29cmBasketWithOnePlaceLeftAsksForASmallerOne()
    {
        string[] seen = Player.Play("Buttons.buttonAlgot70cm", "Buttons.buttonSetchataya14cm",
            "Buttons.buttonProvolochnaya29cm", "Buttons.buttonSetchataya29cm", "Buttons.buttonSetchataya14cm");
        Assert.Contains("TextPoCentru: Не хватает места :( Выберите корзину поменьше", seen[4]);
        Assert.Contains("Coast:  1749 р", seen[4]);
        // Contains is case-sensitive, so bigAlgBasket names don't match; this checks that no
        // basketBigType1 object changed.
        Assert.DoesNotContain("basketBigType1", seen[4]);
        Assert.Contains("TextPoCentru: То что нужно!", seen[5]);
        Assert.Contains("basketSmallType1.4 at (3.45, 0.55, -3.31)", seen[5]);
        Assert.Contains("Coast:  2149 р", seen[5]);

        // A fresh scene: here a 14 cm wire basket still fits after three 29 cm and one 14 cm mesh
        // baskets.
        string[] wire = Player.Play("Buttons.buttonSetchataya29cm", "Buttons.buttonSetchataya29cm",
            "Buttons.buttonSetchataya14cm", "Buttons.buttonSetchataya29cm", "Buttons.buttonProvolochnaya14cm");
        Assert.Contains("TextPoCentru: Отличный выбор!", wire[5]);
        Assert.Contains("bigAlgBasketSmallType2.6 at (0.09, 0.94, -3.12)", wire[5]);
    }

    [Fact]
    public void AFullFrameTakesNothingMore()
    {
        string[] seen = Player.Play("Buttons.buttonAlgot70cm", "Buttons.buttonSetchataya29cm", "Buttons.buttonProvolochnaya29cm",
            "Buttons.buttonSetchataya14cm", "Buttons.buttonProvolochnaya29cm", "Specification.countBasket");
        // Refusing the 14 cm mesh basket and then the 29 cm wire basket leaves the same message
        // and price.
        foreach (int after in new[] { 4, 5 })
        {
            Assert.Contains("TextPoCentru: Мест больше нет, \n Для выбора новой комбинации нажмите Начать заново", seen[after]);
            Assert.Contains("Coast:  1849 р", seen[after]);
            Assert.DoesNotContain("basketSmall", seen[after]);
        }
        // Only the two 29 cm baskets that fit are counted, one mesh (Type1) and one wire (Type2).
        Assert.Contains("countSmallBasketType1 = 0, countSmallBasketType2 = 0, countBigBasketType1 = 1, countBigBasketType2 = 1", seen[6]);
    }

    [Fact]
    public void EachFrameKeepsItsOwnShelfAndCounts()
    {
        string[] seen = Player.Play("ButtonPolka", "Buttons.buttonAlgot70cm", "Buttons.buttonSetchataya29cm", "ButtonPolka",
            "Buttons.buttonAlgot100cm", "ButtonPolka", "Buttons.buttonAlgot70cm");
        Assert.Contains("textButtonPolka: Полка верхняя", seen[2]);
        Assert.Contains("Coast:  999 р", seen[2]);
        Assert.Contains("polkaFor70sm at (0.00, 0.00, 0.00), shown", seen[4]);
        Assert.Contains("textButtonPolka: Убрать полку", seen[5]);
        Assert.Contains("Coast:  2089 р", seen[5]);
        // The toggle on the 100 cm frame hides only that frame's shelf; the 70 cm shelf stays
        // shown.
        Assert.DoesNotContain("polkaFor100sm", seen[6]);
        Assert.Contains("polkaFor70sm at (0.00, 0.00, 0.00), shown", seen[6]);
        Assert.Contains("textButtonPolka: Убрать полку", seen[7]);
        Assert.Contains("Coast:  2289 р", seen[7]);
    }

    [Fact]
    public void ResetMidWayStartsTheFillingAgain()
    {
        string[] seen = Player.Play("Buttons.buttonSetchataya29cm", "Buttons.buttonProvolochnaya14cm", "ButtonPolka",
            "Buttons.buttonReset", "Buttons.buttonSetchataya29cm", "ButtonPolka", "Specification.countBasket");
        Assert.Contains("bigAlgBasketBigType1.1 at (0.10, 0.07, -3.31)", seen[5]);
        Assert.Contains("Coast:  1799 р", seen[5]);
        Assert.Contains("textButtonPolka: Убрать полку", seen[6]);
        // The counts hold only what came after the reset.
        Assert.Contains("countSmallBasketType1 = 0, countSmallBasketType2 = 0, countBigBasketType1 = 1, countBigBasketType2 = 0, "
            + "countPolka = 1", seen[7]);
    }
}
