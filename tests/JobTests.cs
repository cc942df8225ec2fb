/*
 * Checks each job end to end by running the example through Player.Play, which starts a new
 * process, types the given lines and splits the output at each echoed "> " prompt. So seen[0] is
 * the screen after start, and seen[i] begins with the i-th typed line followed by what Show
 * printed after it. The assertions look for Show's lines for texts, GUI passes, the camera and
 * changed objects.
 */
using Xunit;

/// <summary>
/// One test a job of shared/JOBS.md, through the example's scene.
/// </summary>
public class JobTests
{
    [Fact]
    public void PickingTheFrameMovesTheCameraAndLaterClicksActOnIt()
    {
        string[] seen = Player.Play("Buttons.buttonAlgot70cm", "Buttons.buttonSetchataya14cm", "Buttons.buttonAlgot100cm");
        // Show prints the camera as "camera at" with two decimals, so this pins where picking the
        // 70 cm frame leaves it; seen[3] checks it again after the 100 cm pick.
        Assert.Contains("camera at (4.10, 1.25, -5.13)", seen[1]);
        Assert.Contains("TextPoCentru: Конструктор Альгот", seen[1]);
        // A basket shows up only once its state differs from the one recorded after Start, so this
        // line means the pick moved it.
        Assert.Contains("basketSmallType1.1 at (3.45, 0.04, -3.31)", seen[2]);
        Assert.Contains("Coast:  1399 р", seen[2]);
        Assert.Contains("camera at (0.85, 1.25, -5.13)", seen[3]);
        Assert.Contains("Coast:  1299 р", seen[3]);
    }

    [Fact]
    public void A29cmBasketTakesTwoPlacesAndSlidesToItsStopLine()
    {
        string[] seen = Player.Play("Buttons.buttonSetchataya29cm", "Buttons.buttonProvolochnaya29cm");
        Assert.Contains("bigAlgBasketBigType1.1 at (0.10, 0.07, -3.31)", seen[1]);
        Assert.Contains("Coast:  1799 р", seen[1]);
        Assert.Contains("bigAlgBasketBigType2.3 at (0.09, 0.51, -3.13)", seen[2]);
        Assert.Contains("Coast:  2149 р", seen[2]);
    }

    [Fact]
    public void A14cmBasketTakesOnePlace()
    {
        string[] seen = Player.Play("Buttons.buttonSetchataya14cm", "Buttons.buttonProvolochnaya14cm");
        Assert.Contains("bigAlgBasketSmallType1.1 at (0.10, 0.05, -3.31)", seen[1]);
        Assert.Contains("Coast:  1699 р", seen[1]);
        Assert.Contains("bigAlgBasketSmallType2.2 at (0.09, 0.27, -3.12)", seen[2]);
        Assert.Contains("Coast:  1949 р", seen[2]);
    }

    [Fact]
    public void TheShelfButtonShowsAndHidesTheShelf()
    {
        string[] seen = Player.Play("ButtonPolka", "ButtonPolka");
        Assert.Contains("polkaFor100sm at (0.00, 0.00, 0.00), shown", seen[1]);
        Assert.Contains("textButtonPolka: Убрать полку", seen[1]);
        Assert.Contains("Coast:  2089 р", seen[1]);
        // Show leaves out objects whose state matches the one recorded after Start, so its absence
        // means the second click hid the shelf again.
        Assert.DoesNotContain("polkaFor100sm", seen[2]);
        Assert.Contains("textButtonPolka: Полка верхняя", seen[2]);
        Assert.Contains("Coast:  1299 р", seen[2]);
    }

    [Fact]
    public void ResetPutsEverythingBack()
    {
        string[] seen = Player.Play("Buttons.buttonSetchataya29cm", "ButtonPolka", "Buttons.buttonAlgot70cm",
            "Buttons.buttonProvolochnaya14cm", "ButtonPolka", "Buttons.buttonReset");
        Assert.DoesNotContain("basket", seen[6]);
        Assert.DoesNotContain("polkaFor", seen[6]);
        Assert.Contains("Coast:  999 р", seen[6]);
        Assert.Contains("textButtonPolka: Полка верхняя", seen[6]);
        Assert.Contains("TextPoCentru: Конструктор Альгот", seen[6]);
    }

    [Fact]
    public void TheBackgroundTogglesBetweenPurpleAndBlue()
    {
        string[] seen = Player.Play("Buttons.buttonChangeBackground", "Buttons.buttonChangeBackground");
        Assert.Contains("background RGB(0.706, 0.247, 1.000)", seen[1]);
        Assert.Contains("background RGB(0.000, 0.000, 1.000)", seen[2]);
    }

    [Fact]
    public void PriceAndSelectionFollowTheActiveFrame()
    {
        string[] seen = Player.Play("Buttons.buttonAlgot70cm", "Buttons.buttonProvolochnaya14cm", "Specification.countBasket");
        Assert.Contains("Coast:  1249 р", seen[3]);
        // The result is neither a string, a primitive nor a sequence, so Describe lists its public
        // fields as name = value, joined by commas.
        Assert.Contains("countBasket returned nameRama = АЛЬГОТ Рама 70 см, countSmallBasketType1 = 0, countSmallBasketType2 = 1, "
            + "countBigBasketType1 = 0, countBigBasketType2 = 0, countPolka = 0", seen[3]);
    }

    [Fact]
    public void ThePricePanelMovesAndExitQuits()
    {
        string[] seen = Player.Play("btnShowCoastsWindow", "btnHideCoastsWindow", "btnExit", "btnShowCoastsWindow");
        Assert.Contains("CoastsWindow at (-455.00, -340.00, 0.00)", seen[1]);
        Assert.DoesNotContain("CoastsWindow at", seen[2]);
        Assert.EndsWith("the application quit\n", seen[3]);
        // Clicking btnExit quits, so Program's loop stops before it reads the fourth line: one
        // start screen plus three action screens make four.
        Assert.Equal(4, seen.Length);
    }

    [Fact]
    public void AnUnsupportedScreenShowsTheApologyAndExitQuits()
    {
        // 1280 goes to --width. "Выход" has no dot and names no scene object, so Do stores it in
        // GUI.clicked and the next GUI pass presses that window button.
        string[] seen = Player.Play(1280, "Выход");
        Assert.Contains("window 0 at 340, 200:\nbutton: Выход\nlabel: Screen: 1280\nlabel: Извините,\nlabel: Ваше устройство не поддерживается", seen[0]);
        Assert.EndsWith("the application quit\n", seen[1]);
        Assert.DoesNotContain("window", Player.Play()[0]);
    }

    [Fact]
    public void TheOrderWindowClosesByEitherButton()
    {
        // These captions have no dot and name no scene object, so each one is clicked in the next
        // GUI pass.
        string[] seen = Player.Play("Buttons.ShowWindow", "Закрыть", "Buttons.ShowWindow", "Распечатать");
        foreach (int after in new[] { 1, 3 })
            Assert.Contains("window 1 at 400, 250:\nbutton: Распечатать\nbutton: Закрыть", seen[after]);
        foreach (int after in new[] { 2, 4 })
            Assert.DoesNotContain("window", seen[after]);
    }

    [Fact]
    public void LanguageSetsTheLabels()
    {
        string[] seen = Player.Play("Buttons.multiLanguage", "Buttons.currentLanguage", "Buttons.isRus=false",
            "Buttons.multiLanguage", "Buttons.currentLanguage");
        // Describe joins the sequence with " | " and writes each newline as a backslash followed
        // by n, which this literal spells \\n.
        Assert.Contains("currentLanguage = АЛЬГОТ \\nРама \\n100 см   | АЛЬГОТ \\nРама \\n70 см   | Верхняя полка", seen[2]);
        Assert.Contains("currentLanguage = ALGOT \\n Frame \\n 100 sm | ALGOT \\n Frame \\n 70 sm | Top shelf     | Remome Top shelf  | "
            + "Mesh \\n basket \\n 29 sm      | Mesh \\n basket \\n 14 sm       | Wire \\n basket \\n 29 sm         | "
            + "Wire \\n basket \\n 14 sm         | Reset", seen[5]);
    }

    [Fact]
    public void TheLogLineIsDrawnEachPass()
    {
        // Act splits at the first space, so this calls the one-string method log with "Корзина
        // добавлена".
        string[] seen = Player.Play("ConsoleLog.log Корзина добавлена");
        Assert.Contains("label: Корзина добавлена", seen[1]);
    }

    [Fact]
    public void TheCentreMessageShowsTheMessage()
    {
        // The = comes before the space, so Act sets the field message to the whole rest of the
        // line, space included.
        string[] seen = Player.Play("UserMessage.message=Добро пожаловать", "UserMessage.outputMessage");
        Assert.Contains("TextPoCentru: Добро пожаловать", seen[2]);
    }

    [Fact]
    public void TheSmallShelfPlaysOnceOrJustShows()
    {
        // "1" is converted to the field's type; the play count comes from calls to Animation.Play.
        string[] played = Player.Play("PolkaSmall.polkaSmallPlay=1", "Buttons.is100sm");
        Assert.Contains("polkaSmall at (0.00, 0.00, 0.00), shown, animation played 1 times", played[2]);
        string[] shown = Player.Play("PolkaSmall.polkaSmallVisible=1");
        Assert.Contains("polkaSmall at (0.00, 0.00, 0.00), shown, animation played 0 times", shown[1]);
    }
}
