/*
 * Puts a Date_Convert in a shown window, as Program does, and drives it the way a user would. Text
 * goes into its text box, and key and click events are raised through reflection. The tests then
 * read back the rows added to its message panel. Each test gets a fresh form and control, and
 * Dispose closes the form afterwards.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using I_Code;
using Xunit;

// Drives Date_Convert in a shown window, as Program does, by raising the events that its designer wires.
public class DateConvertTests : IDisposable
{
    /// <summary>
    /// The last four rows written when the menu is shown again after a date.
    /// </summary>
    private static readonly string[] Menu = { "", "Enter your time by this shape YEAR/MONTH/DAY      THEN PRESS ENTER", "OR", "For convert system time enter 1" };
    /// <summary>
    /// The five rows that ask for the calendar of an entered date.
    /// </summary>
    private static readonly string[] Ask = { "Please specify the type of your input date", "[1] For Solar calendar(SH)", "[2] For Hijri calendar(AH)", "[3] For birth of Christ calendar(AD)", "For Back press Esc" };
    private readonly Form form = new Form();
    private readonly Date_Convert date_Convert = new Date_Convert();
    private readonly Control box;

    public DateConvertTests()
    {
        form.ClientSize = date_Convert.Size;
        form.Controls.Add(date_Convert);
        // Showing the form creates the window handles, which the focus check and the event raising
        // depend on.
        form.Show();
        // Child controls are found by their designer names.
        box = date_Convert.Controls["bunifuMaterialTextbox1"];
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>
    /// The text of every row in the message panel, in the order it was added.
    /// </summary>
    private string[] Lines => date_Convert.Controls["flowLayoutPanel1"].Controls.Cast<Control>().Select(line => line.Text).ToArray();

    /// <summary>
    /// The newest count rows; with 10 rows and a count of 4 it skips 6 and returns the last 4.
    /// </summary>
    private string[] Last(int count) => Lines.Skip(Lines.Length - count).ToArray();

    private static void Raise(Control control, string method, EventArgs e)
    {
        // OnKeyDown and OnClick are protected, so they are called through reflection. This raises
        // the same events a real key press or click would.
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }

    private void Press(Keys key)
    {
        Raise(box, "OnKeyDown", new KeyEventArgs(key));
    }

    private void Enter(string text)
    {
        // Typing is simulated by setting the text and then pressing Return, which submits it.
        box.Text = text;
        Press(Keys.Return);
    }

    [Fact]
    public void Start_shows_the_menu_and_typing_goes_to_the_text_box()
    {
        Assert.Equal(new[] { "Enter your time by this shape YEAR/MONTH/DAY      THEN PRESS ENTER", "OR", "For convert system time press 1" }, Lines);
        Assert.True(box.Focused);
    }

    [Fact]
    public void One_shows_today_in_AD_SH_and_AH()
    {
        // "1" at the menu converts the current system date, so the expected rows are built from
        // DateTime.Now.
        Enter("1");
        DateTime today = DateTime.Now;
        PersianCalendar sh = new PersianCalendar();
        HijriCalendar ah = new HijriCalendar();
        Assert.Equal(new[] {
            "1",
            "Birth of Christ(AD): " + today.Year + " / " + today.Month + " / " + today.Day,
            "Solar calendar(SH) : " + sh.GetYear(today) + " / " + sh.GetMonth(today) + " / " + sh.GetDayOfMonth(today),
            "Hijri calendar(AH) : " + ah.GetYear(today) + " / " + ah.GetMonth(today) + " / " + ah.GetDayOfMonth(today) }, Last(4));
        Assert.Equal("", box.Text);
    }

    /// <summary>
    /// Each case enters one date and expects the other two calendars to match. For example, SH
    /// 1399/10/5 equals AH 1442/5/11 and AD 2020/12/25.
    /// </summary>
    [Theory]
    [InlineData("1399/10/5", "1", "Your (SH) date of entry :1399/10/5", "Hijri calendar(AH) : 1442/5/11", "Birth of Christ calendar(AD) : 2020/12/25")]
    [InlineData("1442/5/11", "2", "Your (AH) date of entry :1442/5/11", "Solar calendar(SH) : 1399/10/5", "Birth of Christ calendar(AD) : 2020/12/25")]
    [InlineData("1399/2/31", "1", "Your (SH) date of entry :1399/2/31", "Hijri calendar(AH) : 1441/9/28", "Birth of Christ calendar(AD) : 2020/5/20")]
    [InlineData("2020/12/25", "3", "Your (AD) date of entry :2020/12/25", "Hijri calendar(AH) : 1442/5/11", "Solar calendar(SH) : 1399/10/5")]
    public void A_date_is_converted_from_the_chosen_calendar_to_the_other_two(string date, string choice, string entry, string first, string second)
    {
        Enter(date);
        // The entered date is echoed as a row, then the calendar question follows.
        Assert.Equal(new[] { date }.Concat(Ask), Last(6));
        Enter(choice);
        Assert.Equal(new[] { choice, entry, first, second, "Press any key for back to menu..." }, Last(5));
    }

    [Fact]
    public void Wrong_input_is_answered_and_the_question_stays()
    {
        // Text that doesn't parse is rejected at once. Dates that parse but don't exist in a
        // calendar are rejected only after that calendar is chosen.
        Enter("not a date");
        Assert.Equal(new[] { "not a date", "This date is invalid try again" }, Last(2));
        Enter("1400/12/30");
        Enter("1");
        Assert.Equal(new[] { "1", "This date is invalid try again" }, Last(2));
        Enter("1442/2/30");
        Enter("2");
        Assert.Equal(new[] { "2", "This date is invalid try again" }, Last(2));
        Enter("2020/12/25");
        // "4" is not one of the three choices. The question stays open, so "3" still converts the
        // same date.
        Enter("4");
        Assert.Equal(new[] { "4", "Invalid input try again" }, Last(2));
        Enter("3");
        Assert.Equal("Your (AD) date of entry :2020/12/25", Last(4)[0]);
    }

    [Fact]
    public void Esc_the_Escape_key_and_any_key_after_a_result_go_back_to_the_menu()
    {
        Enter("2020/12/25");
        // The word ESC typed in and submitted backs out like the Escape key does.
        Enter("ESC");
        Assert.Equal(Menu, Last(4));
        Enter("2020/12/25");
        Press(Keys.Escape);
        Assert.Equal(Menu, Last(4));
        Enter("2020/12/25");
        Enter("3");
        // After a result, any key returns to the menu. A date entered next starts a new
        // conversion.
        Press(Keys.A);
        Assert.Equal(Menu, Last(4));
        Enter("2020/12/25");
        Assert.Equal(Ask, Last(5));
    }

    [Fact]
    public void The_send_button_does_what_Enter_does()
    {
        box.Text = "2020/12/25";
        // bunifuImageButton3 submits the box text like Enter and leaves the box empty.
        Raise(date_Convert.Controls["bunifuImageButton3"], "OnClick", EventArgs.Empty);
        Assert.Equal(new[] { "2020/12/25" }.Concat(Ask), Last(6));
        Assert.Equal("", box.Text);
    }

    [Fact]
    public void The_help_button_opens_the_date_convertor_help()
    {
        Raise(date_Convert.Controls["bunifuImageButton2"], "OnClick", EventArgs.Empty);
        // Single also checks that exactly one help window is open. It is closed afterwards so
        // later tests don't find it.
        Helpform help = Application.OpenForms.OfType<Helpform>().Single();
        Assert.Contains("YEAR/MONTH/DAY", help.Controls[0].Text);
        help.Close();
    }
}
