/*
 * A Windows Forms control that shows a 13-by-4 grid of card cells and keeps two lists: active
 * cards, which the user picks by clicking cells or which the action labels deal at random, and
 * hand cards, which are drawn as white blanks and can't be picked. Each user change to the active
 * list runs the same steps: UpdateSummary copies up to five card texts into the StatusIndicator
 * and shows or relabels the action labels, Refresh repaints, and RaiseChanged notifies
 * subscribers. A card's IsVisible value works as a flag; flagged cards are left out of
 * GetUnmarkedTexts and out of painting, and the label handlers set flags only at indices 3 and 4.
 * Callers load state through SetTableau and SetHighlights and read it back through GetState.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public sealed partial class CardBoard : System.Windows.Forms.UserControl {

    /// <summary>
    /// Cards chosen on the board, in order; indices 0 to 2 fill the first three slots of
    /// ctrl_BetInput and indices 3 and 4 fill the last two. UpdateSummary reads at most the first
    /// five.
    /// </summary>
    List<FillStyle> ActiveCards;
    /// <summary>
    /// Cards drawn as white blanks over the grid; clicks on their cells are ignored and random
    /// deals in UpdateCard skip them.
    /// </summary>
    List<FillStyle> HandCards;

    /// <summary>
    /// Subscriber list, changed only through AddChangedHandler and RemoveChangedHandler and invoked
    /// by RaiseChanged.
    /// </summary>
    EventHandler RaiseValueChanged;

    /// <summary>
    /// Side in pixels of one grid cell; click hit-testing, card placement and the grid text all
    /// scale with it, so at 28 the 13 columns span 364 pixels.
    /// </summary>
    int CardSize;

    /// <summary>
    /// Public constructor
    /// </summary>
    public CardBoard() {
        this.InitializeComponent();
        this.DoubleBuffered = true;


        // UserPaint and AllPaintingInWmPaint let CardBoard_Paint draw the whole surface, and
        // OptimizedDoubleBuffer with DoubleBuffered avoids flicker on the frequent Refresh calls;
        // UpdateStyles applies the flags to the existing window.
        SetStyle(ControlStyles.UserPaint |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
        UpdateStyles();

        ActiveCards = new List<FillStyle>();
        HandCards = new List<FillStyle>();
        CardSize = 28;
        // Run once with both lists empty so the StatusIndicator slots start blank and the Raise,
        // raiseAll and BetAll labels start hidden.
        UpdateSummary();

        // When ShowGrid returns false all six action labels are disabled; CardBoard_MouseDown
        // checks the same call, so the board then ignores the mouse as well.
        bool isMyTurn = RenderSettings.ShowGrid();
        if (!isMyTurn) {
            lbl_Fold.Enabled = false;
            lbl_Bet.Enabled = false;
            lbl_Call.Enabled = false;
            lbl_Raise.Enabled = false;
            lbl_raiseAll.Enabled = false;
            lbl_BetAll.Enabled = false;
        }
    }

    /// <summary>
    /// Replaces the hand cards by name but does not repaint; the new cards appear on the next
    /// Refresh, such as the one SetTableau makes.
    /// </summary>
    public void SetHighlights(List<string> cardnames) {
        HandCards.Clear();
        foreach (string cardname in cardnames)
            HandCards.Add(CreateCardByName(cardname));
    }

    /// <summary>
    /// Rebuilds the active list from names, then updates the slots and repaints. It does not call
    /// RaiseChanged, so loading state from outside is not echoed back to subscribers.
    /// </summary>
    public void SetTableau(List<string> cardnames) {
        ActiveCards.Clear();

        foreach (string cardname in cardnames)
            AddActiveCard(cardname);

        UpdateSummary();
        Refresh();
    }

    public List<string> GetUnmarkedTexts() {
        // Flagged cards are left out, so with five cards of which the last two are flagged this
        // returns three texts.
        List<string> names = ActiveCards.Where(card => !card.IsVisible()).Select(card => card.Text()).ToList();
        return names;
    }

    // The names the range window calls: the board's cards, and clearing the held cards shown.
    public List<string> GetState() { return GetUnmarkedTexts(); }
    public void Clear() { ClearHighlights(); }

    /// <summary>
    /// Compare-and-swap loop: Combine builds a new delegate from the snapshot, and CompareExchange
    /// stores it only if the field still holds that snapshot; if another thread changed it
    /// meanwhile, the loop retries with the value CompareExchange returned.
    /// </summary>
    public void AddChangedHandler(EventHandler value) {
        EventHandler handler = RaiseValueChanged;

        EventHandler initial, computed;
        do {
            initial = handler;
            computed = (EventHandler)System.Delegate.Combine(initial, value);
            handler = System.Threading.Interlocked.CompareExchange(ref RaiseValueChanged, computed, initial);
        } while (handler != initial);
    }

    /// <summary>
    /// Same loop as AddChangedHandler but with Delegate.Remove; removing a handler that isn't
    /// subscribed leaves the list unchanged, and removing the last one leaves the field null.
    /// </summary>
    public void RemoveChangedHandler(EventHandler value) {
        EventHandler handler = RaiseValueChanged;

        EventHandler initial, computed;
        do {
            initial = handler;
            computed = (EventHandler)System.Delegate.Remove(initial, value);
            handler = System.Threading.Interlocked.CompareExchange(ref RaiseValueChanged, computed, initial);
        } while (handler != initial);
    }

    protected void RaiseChanged() {
        // Copying the field to a local first means a handler removed on another thread between the
        // null check and the call can't leave a null to invoke.
        EventHandler handler = RaiseValueChanged;

        if (handler != null)
            handler(this, EventArgs.Empty);
    }

    /// <summary>
    /// Handler for ctrl_BetInput's selection change, wired in InitializeComponent. It drops every
    /// active card whose text equals the selected one, clears the flags of the first three that
    /// remain, then updates, repaints and notifies.
    /// </summary>
    private void InitChange(object sender, EventArgs e) {
        ActiveCards.RemoveAll(card => card.Text() == ctrl_BetInput.GetSelected());
        ResetActiveMoney();
        UpdateSummary();
        Refresh();
        RaiseChanged();
    }

    private void CardBoard_MouseDown(object sender, MouseEventArgs e) {
        // Only clicks inside the 13 grid columns count, which at CardSize 28 means X below 364;
        // clicks on the label area to the right do nothing here.
        if (e.X < CardSize * 13) {
            FillStyle MyCard = CreateCard(e.X, e.Y, CardSize);
            // Nothing happens when ShowGrid is false or the clicked cell holds a hand card.
            if (RenderSettings.ShowGrid())
                if (HandCards.Count(card => card.Text() == MyCard.Text()) == 0) {
                    // Clicking a card that is already active: a flagged one clears a flag or is
                    // swapped for a fresh copy, and an unflagged one is removed.
                    if (ActiveCards.Count(card => card.Text() == MyCard.Text()) > 0) {
                        FillStyle Remove = ActiveCards.First(card => card.Text() == MyCard.Text());

                        // With four cards the flag at index 3 is cleared whichever flagged card
                        // was clicked. With five, a click on index 3 clears its flag; if the
                        // clicked card is the only flagged one, index 4 is cleared; otherwise all
                        // flagged cards are removed and the clicked card is appended as a fresh
                        // card from CreateCard.
                        if (Remove.IsVisible()) {
                            if (ActiveCards.Count == 4)
                                ActiveCards[3].IsVisible(false);
                            else if (Remove == ActiveCards[3]) {
                                ActiveCards[3].IsVisible(false);
                            } else if (ActiveCards.Where(card => card.IsVisible()).Count() == 1) {
                                ActiveCards[4].IsVisible(false);
                            } else {
                                ActiveCards.RemoveAll(card => card.IsVisible());
                                ActiveCards.Add(MyCard);
                            }
                        } else {
                            // Removing a card shifts later ones down, so ResetActiveMoney then
                            // clears any flag that lands in the first three; removing index 0 of
                            // five moves a flagged index 3 to index 2, where it loses its flag.
                            ActiveCards.RemoveAll(card => card.Text() == MyCard.Text());
                            ResetActiveMoney();
                        }

                        UpdateSummary();
                        Refresh();
                        RaiseChanged();
                    } else if (ActiveCards.Where(card => !card.IsVisible()).Count() < 5) {
                        // With no flags the card is appended; otherwise it replaces a flagged
                        // card: index 3 when there are four cards or index 3 is flagged, else
                        // index 4.
                        if (ActiveCards.Where(card => card.IsVisible()).Count() == 0)
                            ActiveCards.Add(MyCard);
                        else if (ActiveCards.Count == 4)
                            ActiveCards[3] = MyCard;
                        else if (ActiveCards[3].IsVisible())
                            ActiveCards[3] = MyCard;
                        else
                            ActiveCards[4] = MyCard;

                        UpdateSummary();
                        Refresh();
                        RaiseChanged();
                    }
                }
        }
    }

    /// <summary>
    /// Maps the active list onto the five slots of ctrl_BetInput and sets which labels show: Raise
    /// from one card, raiseAll from four, BetAll only at five. raiseAll reads Check when index 3 is
    /// flagged and Call otherwise; BetAll reads Check when index 3 or index 4 is flagged. These
    /// visibility rules keep the raiseAll and BetAll handlers from indexing past the end of the
    /// list.
    /// </summary>
    public void UpdateSummary() {
        if (ActiveCards.Count == 0) {
            ctrl_BetInput.SetValue1(string.Empty);
            ctrl_BetInput.SetValue2(string.Empty);
            ctrl_BetInput.SetValue3(string.Empty);
            ctrl_BetInput.SetValue4(string.Empty);
            ctrl_BetInput.SetValue5(string.Empty);

            lbl_Raise.Visible = false;
            lbl_raiseAll.Visible = false;
            lbl_BetAll.Visible = false;
        } else if (ActiveCards.Count == 1) {
            ctrl_BetInput.SetValue1(ActiveCards[0].Text());
            ctrl_BetInput.SetValue2(string.Empty);
            ctrl_BetInput.SetValue3(string.Empty);
            ctrl_BetInput.SetValue4(string.Empty);
            ctrl_BetInput.SetValue5(string.Empty);
            lbl_Raise.Visible = true;

            lbl_raiseAll.Visible = false;
            lbl_BetAll.Visible = false;
        } else if (ActiveCards.Count == 2) {
            ctrl_BetInput.SetValue1(ActiveCards[0].Text());
            ctrl_BetInput.SetValue2(ActiveCards[1].Text());
            ctrl_BetInput.SetValue3(string.Empty);
            ctrl_BetInput.SetValue4(string.Empty);
            ctrl_BetInput.SetValue5(string.Empty);

            lbl_Raise.Visible = true;
            lbl_raiseAll.Visible = false;
            lbl_BetAll.Visible = false;
        } else if (ActiveCards.Count == 3) {
            ctrl_BetInput.SetValue1(ActiveCards[0].Text());
            ctrl_BetInput.SetValue2(ActiveCards[1].Text());
            ctrl_BetInput.SetValue3(ActiveCards[2].Text());
            ctrl_BetInput.SetValue4(string.Empty);
            ctrl_BetInput.SetValue5(string.Empty);

            lbl_Raise.Visible = true;
            lbl_raiseAll.Visible = false;
            lbl_BetAll.Visible = false;
        } else {
            ctrl_BetInput.SetValue1(ActiveCards[0].Text());
            ctrl_BetInput.SetValue2(ActiveCards[1].Text());
            ctrl_BetInput.SetValue3(ActiveCards[2].Text());
            ctrl_BetInput.SetValue4(ActiveCards[3].Text());
            ctrl_BetInput.SetSlot4Flagged(ActiveCards[3].IsVisible());

            lbl_Raise.Visible = true;

            if (ActiveCards.Count == 4) {
                ctrl_BetInput.SetValue5(string.Empty);
                if (ActiveCards[3].IsVisible())
                    lbl_raiseAll.Text = "Check";
                else
                    lbl_raiseAll.Text = "Call";

                lbl_raiseAll.Visible = true;
                lbl_BetAll.Visible = false;
            } else {
                ctrl_BetInput.SetValue5(ActiveCards[4].Text());
                ctrl_BetInput.SetSlot5Flagged(ActiveCards[4].IsVisible());

                if (ActiveCards[3].IsVisible()) {
                    lbl_raiseAll.Text = "Check";
                    lbl_BetAll.Text = "Check";
                } else {
                    lbl_raiseAll.Text = "Call";

                    if (ActiveCards[4].IsVisible())
                        lbl_BetAll.Text = "Check";
                    else
                        lbl_BetAll.Text = "Call";
                }

                lbl_raiseAll.Visible = true;
                lbl_BetAll.Visible = true;
            }

        }

        ctrl_BetInput.RefreshSlotIcons();
    }

    /// <summary>
    /// Clears the flag on the first three active cards only; the counter stops the loop at three,
    /// so indices 3 and 4 keep theirs, and a shorter list just ends it sooner.
    /// </summary>
    private void ResetActiveMoney() {
        int a = 0;
        foreach (FillStyle card in ActiveCards) {
            card.IsVisible(false);
            a++;
            if (a == 3)
                break;
        }
    }

    /// <summary>
    /// Turns a position into a card: x / frameSize becomes the column and picks the rank letter, y
    /// / frameSize picks suit, row and fill. At frameSize 28 a click at (100, 60) gives column 3
    /// and row 2, so clubs in steel blue. UpdateCard passes grid indices with frameSize 1 so they
    /// pass through unchanged.
    /// </summary>
    private FillStyle CreateCard(int x, int y, int frameSize) {
        FillStyle card = new FillStyle();

        card.LineWidth(x / frameSize);
        card.Text(GridHelper.RankLetter(card.LineWidth()));

        // Row 3 and any row past it fall to diamonds, including clicks in the few pixels below the
        // fourth row.
        if ((y / frameSize) < 1) {
            card.Text(card.Text() + "S");
            card.Spacing(0);
            card.Fill(Brushes.Tomato);
        } else if ((y / frameSize) < 2) {
            card.Text(card.Text() + "H");
            card.Spacing(1);
            card.Fill(Brushes.Green);
        } else if ((y / frameSize) < 3) {
            card.Text(card.Text() + "C");
            card.Spacing(2);
            card.Fill(Brushes.SteelBlue);
        } else {
            card.Text(card.Text() + "D");
            card.Spacing(3);
            card.Fill(Brushes.Gray);
        }

        return card;
    }

    /// <summary>
    /// Uses the same suit colours as CreateCard, so a named card and a clicked card with equal text
    /// look alike.
    /// </summary>
    private FillStyle CreateCardByName(string cardname) {
        FillStyle card = new FillStyle();
        card.Text(cardname);
        // getX and getY return -1 for an unrecognised rank or suit. In that case the card gets a
        // neutral fill and is placed off the grid when drawn.
        card.LineWidth(getX(cardname));
        card.Spacing(getY(cardname));

        if (card.Spacing() == 0) {
            card.Fill(Brushes.Tomato);
        } else if (card.Spacing() == 1) {
            card.Fill(Brushes.Green);
        } else if (card.Spacing() == 2) {
            card.Fill(Brushes.SteelBlue);
        } else if (card.Spacing() == 3) {
            card.Fill(Brushes.Gray);
        } else {
            card.Fill(Brushes.DimGray);
        }

        return card;
    }

    /// <summary>
    /// Deals random cards up to a target count: with both false it clears and deals 3, with A it
    /// keeps the first three and deals up to 4, with B it keeps the first four and deals up to 5; A
    /// wins if both are true. A shorter list is topped up, so A with two cards deals two more.
    /// </summary>
    private void UpdateCard(bool A, bool B) {
        int target = 0;

        if (A == true) {
            target = 4;
            if (ActiveCards.Count > 3) {
                ActiveCards = ActiveCards.Take(3).ToList();
            }
        } else if (B == true) {
            target = 5;
            if (ActiveCards.Count > 4) {
                ActiveCards = ActiveCards.Take(4).ToList();
            }
        } else {
            target = 3;
            ActiveCards.Clear();
        }

        // Each pass draws a column 0 to 12 and a row 0 to 3 and keeps the card only if its text is
        // neither active nor held, so the loop repeats until enough distinct free cards are found.
        while (ActiveCards.Count < target) {
            Random random = new Random();
            int x = random.Next(0, 13);
            int y = random.Next(0, 4);
            FillStyle card = CreateCard(x, y, 1);

            if (ActiveCards.Count(active => active.Text() == card.Text()) == 0) {
                if (HandCards.Count == 0 || HandCards.Count(hand => hand.Text() == card.Text()) == 0) {
                    card.LineWidth(x);
                    card.Spacing(y);
                    ActiveCards.Add(card);
                }
            }
        }
    }

    private void lbl_Fold_MouseDown(object sender, MouseEventArgs e) {
        UpdateCard(false, false);

        UpdateSummary();
        Refresh();
        RaiseChanged();
    }

    private void lbl_Bet_MouseDown(object sender, MouseEventArgs e) {
        UpdateCard(true, false);

        UpdateSummary();
        Refresh();
        RaiseChanged();
    }

    private void lbl_Call_MouseDown(object sender, MouseEventArgs e) {
        UpdateCard(false, true);
        // UpdateCard has just left at least five cards, so index 3 is in range here; a flagged
        // index 3 is then cleared.
        bool A = ActiveCards[3].IsVisible();
        if (A == true) {
            ActiveCards[3].IsVisible(false);
        }

        UpdateSummary();
        Refresh();
        RaiseChanged();
    }

    private void lbl_Raise_MouseDown(object sender, MouseEventArgs e) {
        // Clears every active card but leaves hand cards; UpdateSummary then hides Raise, raiseAll
        // and BetAll.
        ActiveCards.Clear();

        UpdateSummary();
        Refresh();
        RaiseChanged();
    }

    private void lbl_raiseAll_MouseDown(object sender, MouseEventArgs e) {
        // Toggles the flag on index 3. Setting it also flags index 4 when there is one; clearing
        // it leaves index 4 as it is. The label shows only with four or more cards, so index 3
        // exists.
        bool A = ActiveCards[3].IsVisible();

        if (A == true) {
            ActiveCards[3].IsVisible(false);
        } else {
            if (ActiveCards.Count == 5) {
                ActiveCards[4].IsVisible(true);
            }
            ActiveCards[3].IsVisible(true);
        }
        UpdateSummary();
        Refresh();
        RaiseChanged();
    }

    private void lbl_BetAll_MouseDown(object sender, MouseEventArgs e) {
        // The label shows only with five cards. If index 4 is flagged, both 4 and 3 lose their
        // flags; otherwise only index 4 is flagged.
        bool A = ActiveCards[4].IsVisible();

        if (A == true) {
            bool B = ActiveCards[3].IsVisible();

            if (B == true) {
                ActiveCards[3].IsVisible(false);
            }
            ActiveCards[4].IsVisible(false);
        } else {
            ActiveCards[4].IsVisible(true);
        }

        UpdateSummary();
        Refresh();
        RaiseChanged();
    }

    /// <summary>
    /// Removes the hand cards and repaints; the active list is untouched and no change is raised.
    /// </summary>
    public void ClearHighlights() {
        HandCards.Clear();
        Refresh();
    }

    private void AddActiveCard(string cardname) {
        ActiveCards.Add(CreateCardByName(cardname));
    }

    /// <summary>
    /// Maps the first character of the name to a column 0 to 12 by comparing it with entries from
    /// StringTable, returning -1 if none match. An empty name makes Substring throw.
    /// </summary>
    private int getX(string cardname) {
        int x = -1;
        string rank = cardname.Substring(0, 1);

        if (rank == StringTable.Get(1213457320)) {
            x = 0;
        } else if (rank == StringTable.Get(1213457232)) {
            x = 1;
        } else if (rank == StringTable.Get(1213457240)) {
            x = 2;
        } else if (rank == StringTable.Get(1213457216)) {
            x = 3;
        } else if (rank == StringTable.Get(1213457224)) {
            x = 4;
        } else if (rank == StringTable.Get(1213457264)) {
            x = 5;
        } else if (rank == StringTable.Get(1213457272)) {
            x = 6;
        } else if (rank == StringTable.Get(1213457248)) {
            x = 7;
        } else if (rank == StringTable.Get(1213457256)) {
            x = 8;
        } else if (rank == StringTable.Get(1213457168)) {
            x = 9;
        } else if (rank == StringTable.Get(1213457176)) {
            x = 10;
        } else if (rank == StringTable.Get(1213457152)) {
            x = 11;
        } else if (rank == StringTable.Get(1213457160)) {
            x = 12;
        }

        return x;
    }

    /// <summary>
    /// Maps the second character to the row CreateCard uses: S, H, C and D give 0 to 3, anything
    /// else -1. The name needs at least two characters or Substring throws.
    /// </summary>
    private int getY(string cardname) {
        int y = -1;
        string suit = cardname.Substring(1, 1);

        if (suit == "S") {
            y = 0;
        } else if (suit == "H") {
            y = 1;
        } else if (suit == "C") {
            y = 2;
        } else if (suit == "D") {
            y = 3;
        }

        return y;
    }

    /// <summary>
    /// Paints in layers: grid text from the 4-by-13 keyword table, then unflagged active cards,
    /// then hand cards, then rounded backgrounds behind the six transparent labels. Flagged cards
    /// aren't drawn, so their cells show only the grid text.
    /// </summary>
    private void CardBoard_Paint(object sender, PaintEventArgs e) {
        // Draw shell
        for (int row = 0; row < 4; row++) {
            for (int col = 0; col < 13; col++) {
                // Each cell's text sits 6 pixels right and 8 down from its corner, the same offset
                // used for card text, so a drawn card covers the grid text beneath it.
                e.Graphics.DrawString(KeywordLookup.GetKeywordTable()[row, col],
                    new Font("Microsoft Sans Serif", 8.25F),
                    new SolidBrush(Color.FromArgb(64, 64, 64)), col * CardSize + 6, row * CardSize + 8);
            }
        }

        // Draw unflagged active cards
        int count = 0;
        // count tallies only unflagged cards in list order, so the badges go on the fourth and
        // fifth unflagged cards, which are indices 3 and 4 only when no earlier card is flagged.
        foreach (FillStyle card_b in ActiveCards
            .Where(card => !card.IsVisible())) {
            count++;
            // Cards are inset 3 pixels and are 24 pixels wide at CardSize 28, leaving a gap
            // between neighbouring cells.
            RoundedShapeExtensions.FillRoundedRect(e.Graphics, card_b.Fill(),
                card_b.LineWidth() * CardSize + 3,
                card_b.Spacing() * CardSize + 3, CardSize - 4, CardSize - 4, 3);
            RoundedShapeExtensions.DrawRoundedRect(e.Graphics, Pens.DarkSlateGray,
                card_b.LineWidth() * CardSize + 3, card_b.Spacing() * CardSize + 3, CardSize - 4, CardSize - 4, 3);

            e.Graphics.DrawString(card_b.Text(),
                    new Font("Microsoft Sans Serif", 8.25F), Brushes.White,
                    card_b.LineWidth() * CardSize + 6, card_b.Spacing() * CardSize + 8);

            // The badge is a 10-pixel gold square at the cell's top right, starting 18 pixels into
            // the cell at CardSize 28.
            if (count == 4) {
                RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.Gold, card_b.LineWidth() * CardSize + CardSize - 10, card_b.Spacing() * CardSize + 1, 10, 10, 0);
                RoundedShapeExtensions.DrawRoundedRect(e.Graphics, Pens.DimGray, card_b.LineWidth() * CardSize + CardSize - 10, card_b.Spacing() * CardSize + 1, 10, 10, 0);

                e.Graphics.DrawString("F", new Font("Microsoft Sans Serif", 7F), 
                    Brushes.Black, card_b.LineWidth() * CardSize + CardSize - 9, card_b.Spacing() * CardSize);
            }
            if (count == 5) {
                RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.Gold, card_b.LineWidth() * CardSize + CardSize - 10, card_b.Spacing() * CardSize + 1, 10, 10, 0);
                RoundedShapeExtensions.DrawRoundedRect(e.Graphics, Pens.DimGray, card_b.LineWidth() * CardSize + CardSize - 10, card_b.Spacing() * CardSize + 1, 10, 10, 0);

                e.Graphics.DrawString("R", new Font("Microsoft Sans Serif", 7F),
                    Brushes.Black, card_b.LineWidth() * CardSize + CardSize - 10, card_b.Spacing() * CardSize);
            }
        }

        // Draw hand cards
        foreach (FillStyle card in HandCards)
        {
            // Hand cards are drawn after active cards, so a blank covers any active card in the
            // same cell.
            RoundedShapeExtensions.FillRoundedRect(e.Graphics, 
                Brushes.White, 
                card.LineWidth() * CardSize + 3, 
                card.Spacing() * CardSize + 3, 
                CardSize - 4, 
                CardSize - 4, 
                3
            );

            RoundedShapeExtensions.DrawRoundedRect(e.Graphics, 
                Pens.Silver, 
                card.LineWidth() * CardSize + 3, 
                card.Spacing() * CardSize + 3, 
                CardSize - 4, 
                CardSize - 4, 
                3
            );
        }

        // Draw buttons
        RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.WhiteSmoke, 
            lbl_Raise.Location.X, 
            lbl_Raise.Location.Y, 
            lbl_Raise.Width, 
            lbl_Raise.Height, 
            3
        );


        // Backgrounds come from each label's bounds whether or not the label is visible or
        // enabled, so all six button shapes are always painted.
        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Brushes.LightGray, 1), 
            lbl_Raise.Location.X, 
            lbl_Raise.Location.Y, 
            lbl_Raise.Width, 
            lbl_Raise.Height,
            3
        );


        RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.WhiteSmoke, 
            lbl_raiseAll.Location.X, 
            lbl_raiseAll.Location.Y, 
            lbl_raiseAll.Width, 
            lbl_raiseAll.Height, 
            3
        );


        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Brushes.LightGray, 1), 
            lbl_raiseAll.Location.X, 
            lbl_raiseAll.Location.Y, 
            lbl_raiseAll.Width, 
            lbl_raiseAll.Height, 
            3
        );


        RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.WhiteSmoke, 
            lbl_BetAll.Location.X, 
            lbl_BetAll.Location.Y, 
            lbl_BetAll.Width, 
            lbl_BetAll.Height, 
            3
        );

        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Brushes.LightGray, 1), 
            lbl_BetAll.Location.X, 
            lbl_BetAll.Location.Y, 
            lbl_BetAll.Width, 
            lbl_BetAll.Height, 
            3
        );


        RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.WhiteSmoke, 
            lbl_Bet.Location.X, 
            lbl_Bet.Location.Y, 
            lbl_Bet.Width, 
            lbl_Bet.Height, 
            3
        );


        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Brushes.LightGray, 1), 
            lbl_Bet.Location.X, 
            lbl_Bet.Location.Y, 
            lbl_Bet.Width, 
            lbl_Bet.Height, 
            3
        );


        RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.WhiteSmoke, 
            lbl_Call.Location.X, 
            lbl_Call.Location.Y, 
            lbl_Call.Width, 
            lbl_Call.Height,
            3
        );


        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Brushes.LightGray, 1), 
            lbl_Call.Location.X, 
            lbl_Call.Location.Y, 
            lbl_Call.Width, 
            lbl_Call.Height, 
            3
        );


        RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.WhiteSmoke, 
            lbl_Fold.Location.X, 
            lbl_Fold.Location.Y, 
            lbl_Fold.Width, 
            lbl_Fold.Height, 
            3
        );

        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Brushes.LightGray, 1), 
            lbl_Fold.Location.X, 
            lbl_Fold.Location.Y, 
            lbl_Fold.Width, 
            lbl_Fold.Height, 
            3
        );
    }

    /// <summary>
    /// Takes the base creation parameters and ORs one more bit into the extended window style;
    /// params2 refers to the same object, so the base styles are kept.
    /// </summary>
    protected override CreateParams CreateParams {
        get {
            CreateParams params1 = base.CreateParams;
            params1.ExStyle |= 33554432;
            CreateParams params2 = params1;
            return params2;
        }
    }
}
