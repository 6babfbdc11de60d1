/*
 * Exercises TaskGuideControl as a user sees it: the control is filled from an XML file of pages,
 * placed on a shown form, and inspected through its child controls and private fields. Shown reads
 * the visible items of the scrolling panel in screen order. TextOf gets each item's text, whether
 * the item is a label or holds a link. The toolbar, dialog and click helpers call the protected
 * handlers that a real click would run. Each test gets a fresh control and form, which Dispose
 * releases.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using Agilent.TMFramework.InternalUtils.WinForms;
using Xunit;

namespace Tests
{
	/// <summary>TaskGuideControl on a shown form, with the pages of data/TaskGuidePages.xml and three coloured icons.</summary>
	public class TaskGuideControlTests : IDisposable
	{
		static readonly string PagesFile = Path.Combine(Support.BinDir, "data", "TaskGuidePages.xml");
		const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
		readonly Form m_form = new Form();
		readonly TaskGuideControl m_guide = new TaskGuideControl();

		public TaskGuideControlTests()
		{
			ImageList images = new ImageList();
			images.ColorDepth = ColorDepth.Depth24Bit;
			// Each icon is a plain 16x16 square of one colour, so a test can tell which image a
			// link shows from the colour of a single pixel.
			foreach (Color color in new Color[] { Color.Red, Color.Lime, Color.Blue })
			{
				Bitmap image = new Bitmap(16, 16);
				using (Graphics g = Graphics.FromImage(image))
					g.Clear(color);
				images.Images.Add(image);
			}
			m_guide.ImageList = images;
			// The names pair with the images by position: HomeIcon is red, AddInstrumentIcon lime
			// and OffsiteLinkIcon blue.
			m_guide.ImageNames = new string[] { "HomeIcon", "AddInstrumentIcon", "OffsiteLinkIcon" };
			m_guide.AddPages(PagesFile);
			m_form.Controls.Add(m_guide);
			m_form.Show();
		}

		public void Dispose()
		{
			m_form.Dispose();
		}

		static Stream Xml(string text)
		{
			return new MemoryStream(Encoding.UTF8.GetBytes(text));
		}

		static T Child<T>(Control parent) where T : Control
		{
			foreach (Control c in parent.Controls)
				if (c is T)
					return (T)c;
			return null;
		}

		/// <summary>The page items on screen, top to bottom.</summary>
		Control[] Shown()
		{
			List<Control> shown = new List<Control>();
			foreach (Control c in m_guide.Controls)
				if (c is Panel && ((Panel)c).AutoScroll)
					foreach (Control item in c.Controls)
						if (item.Visible)
							shown.Add(item);
			// The collection's order need not match the layout, so sorting by Top gives the items
			// top to bottom.
			shown.Sort((a, b) => a.Top.CompareTo(b.Top));
			return shown.ToArray();
		}

		static string TextOf(Control item)
		{
			return item is Label ? item.Text : Child<LinkLabel>(item).Text;
		}

		static int[] Tops(Control[] items)
		{
			return Array.ConvertAll(items, c => c.Top);
		}

		/// <summary>The toolbar of the "Task" button, in the caption's navigator panel.</summary>
		ToolBar PageToolBar()
		{
			foreach (Control panel in m_guide.Controls)
				foreach (Control c in panel.Controls)
					if (c is ToolBar && ((ToolBar)c).Buttons[0].DropDownMenu != null)
						return (ToolBar)c;
			return null;
		}

		/// <summary>Clicks the "Task" button and picks a page in the dialog it opens.</summary>
		void ChooseInDialog(string page)
		{
			ToolBar bar = PageToolBar();
			// Clicking the button opens a modal dialog that blocks until it closes; the timer's
			// ticks still run inside that dialog's message loop, so the handler can find the modal
			// form, pick the page and press the accept button.
			using (Timer timer = new Timer())
			{
				timer.Interval = 100;
				timer.Tick += delegate
				{
					foreach (Form f in Application.OpenForms)
						if (f.Modal)
						{
							// Stopping first keeps later ticks from acting on another modal form.
							timer.Stop();
							Child<ListBox>(f).SelectedItem = page;
							((Button)f.AcceptButton).PerformClick();
							return;
						}
				};
				timer.Start();
				// Calling the protected OnButtonClick by reflection raises the click as the
				// toolbar itself would.
				typeof(ToolBar).GetMethod("OnButtonClick", Hidden).Invoke(bar, new object[] { new ToolBarButtonClickEventArgs(bar.Buttons[0]) });
			}
		}

		static void Click(Control link)
		{
			LinkLabel label = Child<LinkLabel>(link);
			// The label's first link is passed, as a mouse click on its text would pass it.
			typeof(LinkLabel).GetMethod("OnLinkClicked", Hidden).Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
		}

		[Theory]
		[InlineData(false, false)]
		[InlineData(true, true)]
		public void LoadsPagesWithEitherReaderAndALaterPageReplacesOneOfTheSameName(bool fromFile, bool validating)
		{
			// Clearing first makes the three names come only from this load.
			m_guide.ClearContent();
			if (fromFile)
				m_guide.AddPages(PagesFile, validating);
			else
				m_guide.AddPages(File.OpenRead(PagesFile), validating);
			// The names are sorted before comparing, so the check does not depend on the order
			// they come back in.
			string[] names = m_guide.GetPageNames();
			Array.Sort(names);
			Assert.Equal(new string[] { "Empty", "Setup", "Start" }, names);
			m_guide.CurrentPage = "Start";
			Assert.Equal(4, Shown().Length);
			Assert.Equal("Getting started", TextOf(Shown()[0]));
		}

		[Fact]
		public void ShowsHeaderLabelAndLinksTopToBottomWithTipsAndIcons()
		{
			m_guide.CurrentPage = "Start";
			Control[] shown = Shown();
			Assert.Equal(4, shown.Length);
			for (int i = 1; i < shown.Length; i++)
				Assert.True(shown[i].Top >= shown[i - 1].Bottom);
			// The label item must be at least two lines of its font tall, so its text is expected
			// to wrap within the control's width.
			Assert.True(shown[1].Height >= 2 * shown[1].Font.Height);
			ToolTip tips = (ToolTip)typeof(TaskGuideControl).GetField("m_toolTip", Hidden).GetValue(m_guide);
			// The local link's tip sits on its LinkLabel, while the web link's tip sits on the
			// item itself.
			Assert.Equal("Adds an instrument to the selected interface", tips.GetToolTip(Child<LinkLabel>(shown[2])));
			Assert.Equal("Opens the web page", tips.GetToolTip(shown[3]));
			// The pixel at the centre of the 16x16 icon gives its colour: lime is the second
			// image, AddInstrumentIcon, and blue is the third.
			Assert.Equal(Color.Lime.ToArgb(), ((Bitmap)Child<PictureBox>(shown[2]).Image).GetPixel(8, 8).ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)Child<PictureBox>(shown[3]).Image).GetPixel(8, 8).ToArgb());
		}

		[Fact]
		public void NavigatesByPageMenuHistoryDialogAndLoadPage()
		{
			int loads = 0;
			// LoadPage is raised for a page that is not loaded yet; the handler adds that page,
			// and the count shows it was raised once by the time More shows.
			m_guide.LoadPage += delegate
			{
				loads++;
				m_guide.AddPages(Xml("<TaskGuide><Context contextName=\"More\"><Label><LabelText>More</LabelText></Label></Context></TaskGuide>"));
			};
			m_guide.CurrentPage = "Start";
			foreach (MenuItem item in PageToolBar().Buttons[0].DropDownMenu.MenuItems)
				if (item.Text == "Setup")
					item.PerformClick();
			Assert.Equal("Setup", m_guide.CurrentPage);
			Assert.Equal("Setup", TextOf(Shown()[0]));

			// After Back, the page just left becomes the forward page, and Forward restores it
			// with Start as the back page.
			m_guide.Back();
			Assert.Equal("Start", m_guide.CurrentPage);
			Assert.Equal("Setup", m_guide.ForwardPage);
			m_guide.Forward();
			Assert.Equal("Setup", m_guide.CurrentPage);
			Assert.Equal("Start", m_guide.BackPage);

			ChooseInDialog("Start");
			Assert.Equal("Start", m_guide.CurrentPage);
			Assert.Equal("Getting started", TextOf(Shown()[0]));

			m_guide.CurrentPage = "More";
			Assert.Equal(1, loads);
			Assert.Equal("More", TextOf(Shown()[0]));
			// Empty is a page without items, so nothing shows.
			m_guide.CurrentPage = "Empty";
			Assert.Empty(Shown());
		}

		[Fact]
		public void LinkClicksRaiseTheirEventsWithActionHelpItemNumberAndUrl()
		{
			TaskGuideLocalLinkClickEventArgs local = null;
			TaskGuideUrlLinkClickEventArgs url = null;
			m_guide.LocalLinkClicked += delegate(object sender, TaskGuideLocalLinkClickEventArgs e) { local = e; };
			m_guide.UrlLinkClicked += delegate(object sender, TaskGuideUrlLinkClickEventArgs e) { url = e; };
			m_guide.CurrentPage = "Start";
			Control[] shown = Shown();
			Click(shown[2]);
			Click(shown[3]);

			Assert.Equal("AddInstrument", local.Action.ToString());
			Assert.Equal(HelpType.Topic, local.HelpKind);
			Assert.Equal("Instruments", local.HelpTopic);
			// ItemNumber counts the page's items from 0 with the header first, so the third item
			// reports 2 and the fourth reports 3.
			Assert.Equal(2, local.ItemNumber);
			Assert.Equal("OpenExternalLink", url.Action.ToString());
			Assert.Equal(HelpType.none, url.HelpKind);
			Assert.Equal(3, url.ItemNumber);
			Assert.Equal("http://www.example.com/", url.Url);
		}

		[Fact]
		public void StateItemShowsOrHidesLinksAndThePageReflows()
		{
			// A new state item has no value yet, and the Start page's local link stays hidden,
			// which leaves three items.
			TaskGuideStateItem state = new TaskGuideStateItem();
			m_guide.AddStateItem(state);
			m_guide.CurrentPage = "Start";
			Control[] before = Shown();
			int[] tops = Tops(before);
			Assert.Equal(new string[] { "Getting started", before[1].Text, "Web page" }, Array.ConvertAll(before, TextOf));

			state.Value = "Ready";
			Control[] after = Shown();
			Assert.Equal("Add an instrument", TextOf(after[2]));
			// Showing the link keeps the first three items where they were and pushes the web link
			// below it.
			Assert.Equal(tops, new int[] { after[0].Top, after[1].Top, after[2].Top });
			Assert.True(after[3].Top >= after[2].Bottom);

			state.Value = "Busy";
			Assert.Equal(tops, Tops(Shown()));

			// A link shows only while every registered item matches it.
			TaskGuideStateItem other = new TaskGuideStateItem();
			m_guide.AddStateItem(other);
			state.Value = "Ready";
			Assert.Equal(tops, Tops(Shown()));
			other.Value = "Ready";
			Assert.Equal("Add an instrument", TextOf(Shown()[2]));
		}

		[Fact]
		public void CommentsAndTextBetweenTheElementsArePassedOver()
		{
			// The comments and the text y between the labels must be skipped, which leaves only
			// the labels x and z.
			m_guide.AddPages(Xml("<TaskGuide><Context contextName=\"A\"><Label><LabelText>x</LabelText><!-- note --></Label>y<Label><LabelText>z</LabelText></Label><!-- note --></Context></TaskGuide>"));
			m_guide.CurrentPage = "A";
			Assert.Equal(new string[] { "x", "z" }, Array.ConvertAll(Shown(), TextOf));
		}

		[Fact]
		public void CloseButtonRaisesCloseButtonClicked()
		{
			int closes = 0;
			m_guide.CloseButtonClicked += delegate { closes++; };
			// The close button is the first Button among the control's own children.
			Child<Button>(m_guide).PerformClick();
			Assert.Equal(1, closes);
		}

		/// <summary>A missing contextName, an element where none is expected and an unknown help kind; the
		/// validating reader takes help kinds in their exact case only.</summary>
		[Theory]
		[InlineData("<TaskGuide><Context><Label><LabelText>x</LabelText></Label></Context></TaskGuide>", false, typeof(SerializationException))]
		[InlineData("<TaskGuide><Context contextName=\"A\"><Label><Text>x</Text></Label></Context></TaskGuide>", false, typeof(SerializationException))]
		[InlineData("<TaskGuide><Context contextName=\"A\"><LocalLink><Action showHelpContext=\"Index\" /></LocalLink></Context></TaskGuide>", false, typeof(ArgumentException))]
		[InlineData("<TaskGuide><Context contextName=\"A\"><LocalLink><Action showHelpContext=\"topic\" /></LocalLink></Context></TaskGuide>", true, typeof(InvalidOperationException))]
		public void MalformedPagesRaiseTheReadError(string xml, bool validating, Type cause)
		{
			// Each read error is wrapped in an ApplicationException with one fixed message, and
			// its inner exception shows which fault it was.
			ApplicationException e = Assert.Throws<ApplicationException>(() => m_guide.AddPages(Xml(xml), validating));
			Assert.Equal("The task guide pages could not be read.", e.Message);
			Assert.IsType(cause, e.InnerException);
		}
	}
}
