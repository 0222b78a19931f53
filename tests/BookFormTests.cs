/*
 * Drives the main form through its controls as a user would, and checks what the bound edit boxes,
 * labels, lists and buttons then show. Each test gets a new form from the constructor and loses it
 * in Dispose. Controls are found by name. Key presses and list clicks are raised through protected
 * Control methods by reflection, since no public call raises them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxtaBex.Tests
{
	public class BookFormTests : IDisposable
	{
		private BookForm form;

		public BookFormTests()
		{
			// As Main creates it; Show raises Load, which reads the data.
			form = new BookForm();
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		private T Find<T>(string name) where T : Control
		{
			// Searches nested controls as well as direct children and takes the first match; no
			// match throws on the index, and a match of another type throws on the cast.
			return (T)form.Controls.Find(name, true)[0];
		}

		private void Click(string name)
		{
			Find<Button>(name).PerformClick();
		}

		private string Shown()
		{
			// Joins title, chapter and verse into one reference: Genesis, 001 and 001 give Genesis
			// 001:001.
			return Find<TextBox>("editBookTitle").Text + " " + Find<TextBox>("editChapter").Text + ":" + Find<TextBox>("editVerse").Text;
		}

		private void Type(string word)
		{
			TextBox box = Find<TextBox>("TxtWord");
			MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
			foreach (char c in word)
			{
				// Each key is raised before it is appended, so a KeyPress handler sees the text
				// without that key: typing abc, the c press sees ab.
				onKeyPress.Invoke(box, new object[] { new KeyPressEventArgs(c) });
				box.Text += c;
			}
		}

		private void Search(string word)
		{
			Type(word);
			Click("btnsearch");
		}

		[Fact]
		public void OpensOnTheFirstVerse()
		{
			Assert.Equal("01", Find<TextBox>("editBook").Text);
			Assert.Equal("Genesis 001:001", Shown());
			Assert.Equal("In the beginning God created the heaven and the earth.", Find<TextBox>("editTextData").Text);
			// The label text is matched exactly, including the two spaces before the total.
			Assert.Equal("3 of  11", Find<Label>("lblNavLocation").Text);
			Assert.False(Find<Button>("btnNavFirst").Enabled);
			Assert.False(Find<Button>("btnNavPrev").Enabled);
			Assert.True(Find<Button>("btnNavNext").Enabled);
			// Titles and book numbers line up by index: Genesis with 01, Psalms with 19, John with
			// 43.
			Assert.Equal(new object[] { "Genesis", "Psalms", "John" }, Find<ComboBox>("cmbtitle").Items.Cast<object>().ToArray());
			Assert.Equal(new object[] { "01", "19", "43" }, Find<ComboBox>("cmbbook").Items.Cast<object>().ToArray());
		}

		[Fact]
		public void AboutOpensItsWindowAndDoneClosesTheForm()
		{
			Click("btnabout");
			// OpenForms is indexed by form Name, which InitializeComponent sets to About.
			Form about = Application.OpenForms["About"];
			Assert.NotNull(about);
			Assert.Equal("IxtaBex 1.0.0", about.Controls["lblProduct"].Text);
			((Button)about.Controls["btnOK"]).PerformClick();
			Assert.Null(Application.OpenForms["About"]);

			Click("btnDone");
			Assert.False(form.Visible);
		}

		[Fact]
		public void PagingMovesTheRecordAndTheLabelAndButtonsFollow()
		{
			Click("btnNavNext");
			Assert.Equal("Genesis 001:002", Shown());
			Assert.Equal("4 of  11", Find<Label>("lblNavLocation").Text);
			Assert.True(Find<Button>("btnNavFirst").Enabled);

			// From record 4, Last jumps to record 11, John 001:002, so both forward buttons turn
			// off.
			Click("btnLast");
			Assert.Equal("John 001:002", Shown());
			Assert.Equal("11 of  11", Find<Label>("lblNavLocation").Text);
			Assert.False(Find<Button>("btnNavNext").Enabled);
			Assert.False(Find<Button>("btnLast").Enabled);
			Assert.True(Find<Button>("btnNavPrev").Enabled);

			Click("btnNavPrev");
			Assert.Equal("John 001:001", Shown());
			Assert.True(Find<Button>("btnLast").Enabled);

			Click("btnNavFirst");
			Assert.Equal("Genesis 001:001", Shown());
			Assert.False(Find<Button>("btnNavPrev").Enabled);
		}

		[Fact]
		public void SearchIsEnabledOnlyOnceTwoCharactersAreTyped()
		{
			// Following Type's order, the a and b presses see empty text and a, and the button
			// stays off; the c press sees ab, and only then does the button turn on.
			Type("ab");
			Assert.False(Find<Button>("btnsearch").Enabled);
			Type("c");
			Assert.True(Find<Button>("btnsearch").Enabled);
		}

		[Fact]
		public void SearchListsEveryVerseThatHoldsTheWord()
		{
			Search("beginning");
			ListView list = Find<ListView>("listView1");
			Assert.Equal(3, list.Items.Count);
			Assert.Equal(new[] { "2", "01", "Genesis", "001", "001" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
			Assert.Equal("John", list.Items[2].SubItems[2].Text);
			// The wording is matched exactly, including the leading space and the plural; with no
			// hits it reads 0 verse, as the next test shows.
			Assert.Equal(" Search results for [beginning] - 3 verses found.", Find<Label>("lbinfo1").Text);
			Assert.False(Find<Button>("btnsearch").Enabled);
			Assert.True(Find<Button>("btnview").Enabled);
		}

		[Fact]
		public void SearchForAWordFoundNowhereSaysSo()
		{
			Search("pharaoh");
			Assert.Empty(Find<ListView>("listView1").Items);
			Assert.Equal(" Search results for [pharaoh] - 0 verse found.", Find<Label>("lbinfo1").Text);
		}

		[Fact]
		public void ViewCyclesThroughTheFourViews()
		{
			Search("light");
			ListView list = Find<ListView>("listView1");
			View[] seen = new View[5];
			// Five clicks show the cycle wrapping: after Details, the fifth click returns to
			// LargeIcon.
			for (int i = 0; i < 5; i++)
			{
				Click("btnview");
				seen[i] = list.View;
			}
			Assert.Equal(new[] { View.LargeIcon, View.List, View.SmallIcon, View.Details, View.LargeIcon }, seen);
		}

		[Fact]
		public void ClickingAListedVerseShowsIt()
		{
			Search("beginning");
			ListView list = Find<ListView>("listView1");
			// Item 1 is the second hit, John 001:001, which is record 10 of 11; selecting it and
			// then raising Click mirrors a user's click.
			list.Items[1].Selected = true;
			MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
			onClick.Invoke(list, new object[] { EventArgs.Empty });
			Assert.Equal("John 001:001", Shown());
			Assert.Equal("10 of  11", Find<Label>("lblNavLocation").Text);
		}

		[Fact]
		public void ChoosingATitleShowsItsBookChaptersAndVerses()
		{
			// Setting SelectedIndex raises SelectedIndexChanged, so the form's handlers run as
			// they would for a user's choice; index 0 is Genesis.
			Find<ComboBox>("cmbtitle").SelectedIndex = 0;
			Assert.Equal("01", Find<ComboBox>("cmbbook").Text);
			Assert.Equal(new object[] { "001", "002" }, Find<ComboBox>("cmbchapter").Items.Cast<object>().ToArray());
			Assert.Equal(new object[] { "001", "002", "003" }, Find<ComboBox>("cmbverse").Items.Cast<object>().ToArray());
			Assert.Equal("Genesis 001:001", Shown());
		}

		[Fact]
		public void ChoosingABookThenChapterThenVerseShowsThatVerse()
		{
			Find<ComboBox>("cmbbook").SelectedIndex = 0;
			Assert.Equal("Genesis", Find<ComboBox>("cmbtitle").Text);

			ComboBox chapter = Find<ComboBox>("cmbchapter");
			// Index 1 is chapter 002, which shows its first verse, 001.
			chapter.SelectedIndex = 1;
			Assert.Equal("Genesis 002:001", Shown());
			Assert.Equal(new object[] { "001", "002" }, Find<ComboBox>("cmbverse").Items.Cast<object>().ToArray());

			// Verse index 1 is 002, which is record 7 of 11.
			Find<ComboBox>("cmbverse").SelectedIndex = 1;
			Assert.Equal("Genesis 002:002", Shown());
			Assert.Equal("7 of  11", Find<Label>("lblNavLocation").Text);
		}
	}
}
