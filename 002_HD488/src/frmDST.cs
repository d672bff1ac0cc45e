/*
 * Lets the user view and edit the daylight-saving rules of a clock: a spring change and a fall
 * change, each given as week of month, weekday, month and hour, with the resulting dates for
 * sixteen years shown in a grid. LoadDates takes the dates and hours now in the clock, derives the
 * rule from the first year's dates, and fills the labels, lists and grid. Clicking a link label
 * shows one hidden list; picking an item stores the new value, recomputes both date series from
 * the current year onward and marks the grid as pending. Send passes the arrays and hours to the
 * parent form's SendDST.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HD_488
{
	public partial class frmDST : System.Windows.Forms.Form
	{
		
		
		/// <summary>
		/// Weekday of each change as a DayOfWeek value, 0 for Sunday to 6 for Saturday, which is
		/// also the index into the weekday lists.
		/// </summary>
		private int SpringDOW;
		private int FallDOW;
		/// <summary>
		/// Week of month, 1 to 4, or 5 meaning the last such weekday of the month; the list index
		/// is one less.
		/// </summary>
		private int SpringWOM;
		private int FallWOM;
		/// <summary>
		/// Hour of the change, 0 to 23, equal to the index in the time lists, where 0 is 12:00 AM.
		/// </summary>
		private int SpringHour;
		private int FallHour;
		/// <summary>
		/// Month 1 to 12; the list index is one less.
		/// </summary>
		private int SpringMonth;
		private int FallMonth;
		/// <summary>
		/// Set while LoadDates selects list items, so the SelectedIndexChanged handlers do not
		/// treat those selections as user edits.
		/// </summary>
		private bool Loading;
		public frmDST() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		/// <summary>
		/// Keeps the form whose SendDST is called when Send is clicked.
		/// </summary>
		public frmDST(frm488 theParent) : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			mParent = theParent;
		}
		/// <summary>
		/// One change date per year, with index 0 as the first year; only indices 0 to 15 are
		/// written or read.
		/// </summary>
		private DateTime[] SpringDates = new DateTime[17];
		private DateTime[] FallDates = new DateTime[17];
		/// <summary>
		/// Derives the rule from the first year's dates, so SpringDates and FallDates must be
		/// filled first. Week of month is the day divided by 7, rounded up: day 14 gives 2, and day
		/// 15 gives 3.
		/// </summary>
		private void FindDOWandWOM()
		{
			
			int i;
			bool UsesLast5th;
			bool Uses5Weeks;
			DateTime TestDate;
			UsesLast5th = true;
			Uses5Weeks = true;
			SpringDOW = (int) (SpringDates[0].DayOfWeek);
			FallDOW = (int) (FallDates[0].DayOfWeek);
			SpringMonth = SpringDates[0].Month;
			FallMonth = FallDates[0].Month;
			if ((SpringDates[0].Day % 7) == 0)
			{
				SpringWOM = SpringDates[0].Day / 7;
			}
			else
			{
				SpringWOM = SpringDates[0].Day / 7 + 1;
			}
			// A 4th or 5th week may really mean the last one. If any year's date plus seven days
			// still lands in the first date's month, a later same weekday exists, so the rule is
			// the 4th; if none does, it is the last (5). Example: the 25th of a 31-day month gives
			// 4, and adding 7 reaches the 1st of the next month.
			if ((SpringWOM == 4) || (SpringWOM == 5))
			{
				i = 0;
				while (i < 16)
				{
					TestDate = SpringDates[i].AddDays(7);
					if (SpringDates[0].Month == TestDate.Month)
					{
						UsesLast5th = false;
						break;
					}
					i = i + 1;
				}
				if (UsesLast5th)
				{
					SpringWOM = 5;
				}
				else
				{
					SpringWOM = 4;
				}
			}
			if ((FallDates[0].Day % 7) == 0)
			{
				FallWOM = FallDates[0].Day / 7;
			}
			else
			{
				FallWOM = FallDates[0].Day / 7 + 1;
			}
			// Same test for the fall date, here comparing each date plus seven days with that
			// date's own month.
			if ((FallWOM == 4) || (FallWOM == 5))
			{
				i = 0;
				while (i < 16)
				{
					TestDate = FallDates[i].AddDays(7);
					if (FallDates[i].Month == TestDate.Month)
					{
						Uses5Weeks = false;
						break;
					}
					i = i + 1;
				}
				if (Uses5Weeks)
				{
					FallWOM = 5;
				}
				else
				{
					FallWOM = 4;
				}
			}
		}
		/// <summary>
		/// Rebuilds one series for 16 consecutive years starting with the current year, overwriting
		/// indices 0 to 15 of SpringDates or FallDates, as IsSpringDates selects.
		/// </summary>
		private void CalculateDays(bool IsSpringDates, int DOW, int theMonth, int WOM)
		{
			
			DateTime LoopDate, tempDate, finalDate, tempAdd;
			int CurYear;
			int daystoadd;
			int i;
			CurYear = DateTime.Now.Year;
			daystoadd = 0;
			// now cycle through 16 years
			for (i = 0; i <= 15; i++)
			{
				// find the first of the month in the year
				LoopDate = new DateTime(CurYear, theMonth, 1);
				// Incremented after the date is built, so index 0 is the current year.
				CurYear++;
				// find the first matching DOW of that month
				if (DOW == (int) (LoopDate.DayOfWeek))
				{
					// found the correct DOW
					daystoadd = 0;
				}
				else if (DOW < (int) (LoopDate.DayOfWeek))
				{
					// add the difference plus 7 days
					daystoadd = 7 - ((int) (LoopDate.DayOfWeek) - DOW);
				}
				else
				{
					// Days from the 1st to the first matching weekday. If the 1st is a Wednesday
					// (3) and DOW is Sunday (0), the branch above gives 7 - 3 = 4, so the 5th; for
					// Friday (5) this line gives 2, so the 3rd.
					daystoadd = DOW - (int) (LoopDate.DayOfWeek);
				}
				// add days to the first of the month
				tempDate = LoopDate.AddDays(daystoadd);
				// Now add the weeks from 2-5
				if (WOM == 5)
				{
					// find the last
					tempAdd = tempDate.AddDays(3 * 7);
					// add another week to find if it's the same month
					finalDate = tempAdd.AddDays(7);
					// tempAdd is the 4th occurrence and finalDate the 5th; the 5th is used only
					// when it stays in the same month, otherwise the 4th is the last.
					if (tempAdd.Month == finalDate.Month)
					{
						if (IsSpringDates)
						{
							SpringDates[i] = finalDate;
						}
						else
						{
							FallDates[i] = finalDate;
						}
					}
					else
					{
						if (IsSpringDates)
						{
							SpringDates[i] = tempAdd;
						}
						else
						{
							FallDates[i] = tempAdd;
						}
					}
				}
				else
				{
					// temp is the first
					// find the 2nd-4th
					tempAdd = tempDate.AddDays(7 * (WOM - 1));
					// For WOM 1 to 4, tempAdd is the first occurrence plus WOM - 1 weeks, for
					// example 14 days for WOM 3.
					if (IsSpringDates)
					{
						SpringDates[i] = tempAdd;
					}
					else
					{
						FallDates[i] = tempAdd;
					}
				}
			}
		}
		/// <summary>
		/// Entry point for dates read from the clock. It copies the first 16 entries of each array,
		/// so both need at least 16. FindDOWandWOM must run before UpdateLabels and UpdateLists,
		/// because it sets the fields they index with.
		/// </summary>
		public void LoadDates(DateTime[] sdates, DateTime[] fdates, int sHour, int fHour)
		{
			// Setting SelectedIndex in UpdateLists raises SelectedIndexChanged. Without this flag,
			// those handlers would recompute the dates from the current year and replace the
			// loaded ones.
			Loading = true;
			Array.Copy(sdates, SpringDates, 16);
			Array.Copy(fdates, FallDates, 16);
			SpringHour = sHour;
			FallHour = fHour;
			FindDOWandWOM();
			UpdateLabels();
			UpdateLists();
			// true marks the grid as showing what is already in the clock.
			PopulateDates(true);
			Loading = false;
		}
		/// <summary>
		/// Each link label hides any open list and shows the one for its field; the choice itself
		/// is handled in the matching SelectedIndexChanged handler.
		/// </summary>
		private void lblSpringWOM_LinkClicked(System.Object eventSender, System.Windows.Forms.LinkLabelLinkClickedEventArgs eventArgs)
		{
			ClearAllLists();
			lstSpringWOM.Visible = true;
		}
		
		private void lblFallWOM_LinkClicked(System.Object eventSender, System.Windows.Forms.LinkLabelLinkClickedEventArgs eventArgs)
		{
			ClearAllLists();
			lstFallWOM.Visible = true;
		}
		
		private void lblSpringDOW_LinkClicked(System.Object eventSender, System.Windows.Forms.LinkLabelLinkClickedEventArgs eventArgs)
		{
			ClearAllLists();
			lstSpringDOW.Visible = true;
		}
		
		private void lblFallDOW_LinkClicked(System.Object eventSender, System.Windows.Forms.LinkLabelLinkClickedEventArgs eventArgs)
		{
			ClearAllLists();
			lstFallDOW.Visible = true;
		}
		
		private void lblSpringMonth_LinkClicked(System.Object eventSender, System.Windows.Forms.LinkLabelLinkClickedEventArgs eventArgs)
		{
			ClearAllLists();
			lstSpringMonth.Visible = true;
		}
		
		private void lblFallMonth_LinkClicked(System.Object eventSender, System.Windows.Forms.LinkLabelLinkClickedEventArgs eventArgs)
		{
			ClearAllLists();
			lstFallMonth.Visible = true;
		}
		
		private void lblSpringTime_LinkClicked(System.Object eventSender, System.Windows.Forms.LinkLabelLinkClickedEventArgs eventArgs)
		{
			ClearAllLists();
			lstSpringTime.Visible = true;
		}
		
		private void lblFallTime_LinkClicked(System.Object eventSender, System.Windows.Forms.LinkLabelLinkClickedEventArgs eventArgs)
		{
			ClearAllLists();
			lstFallTime.Visible = true;
		}
		
		/// <summary>
		/// Hides all eight drop lists, so at most one is open at a time.
		/// </summary>
		private void ClearAllLists()
		{
			lstSpringWOM.Visible = false;
			lstFallWOM.Visible = false;
			lstSpringDOW.Visible = false;
			lstFallDOW.Visible = false;
			lstSpringMonth.Visible = false;
			lstFallMonth.Visible = false;
			lstSpringTime.Visible = false;
			lstFallTime.Visible = false;
		}
		
		/// <summary>
		/// Clicking the form outside a list closes any open list without changing a value.
		/// </summary>
		private void frmDST_MouseClick(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
		{
			ClearAllLists();
		}
		
		frm488 mParent;
		
		
		/// <summary>
		/// Returns true only if, in all 16 years, adding seven days moves the date into another
		/// month, meaning each date is the last such weekday of its month; it returns false at the
		/// first year where it does not.
		/// </summary>
		private bool LastOfTheMonthChosen(DateTime[] Dates)
		{
			bool retValue;
			int dateIndex;
			DateTime tempAdd;
			retValue = true;
			for (dateIndex = 0; dateIndex <= 15; dateIndex++)
			{
				tempAdd = Dates[dateIndex].AddDays(7);
				if (Dates[dateIndex].Month == tempAdd.Month)
				{
					retValue = false;
					break;
				}
			}
			return retValue;
		}
		
		/// <summary>
		/// Shows each field as the text of the matching list item, using the index mapping of the
		/// fields; a value outside those ranges makes the Items indexer throw.
		/// </summary>
		private void UpdateLabels()
		{
			lblSpringWOM.Text = lstSpringWOM.Items[SpringWOM - 1].ToString();
			lblSpringDOW.Text = lstSpringDOW.Items[SpringDOW].ToString();
			lblSpringMonth.Text = lstSpringMonth.Items[SpringMonth - 1].ToString();
			lblSpringTime.Text = lstSpringTime.Items[SpringHour].ToString();
			lblFallWOM.Text = lstFallWOM.Items[FallWOM - 1].ToString();
			lblFallDOW.Text = lstFallDOW.Items[FallDOW].ToString();
			lblFallMonth.Text = lstFallMonth.Items[FallMonth - 1].ToString();
			lblFallTime.Text = lstFallTime.Items[FallHour].ToString();
		}
		
		/// <summary>
		/// Called from LoadDates while Loading is set, so the events these selections raise are
		/// ignored.
		/// </summary>
		private void UpdateLists()
		{
			lstSpringWOM.SelectedIndex = SpringWOM - 1;
			lstSpringDOW.SelectedIndex = SpringDOW;
			lstSpringMonth.SelectedIndex = SpringMonth - 1;
			lstSpringTime.SelectedIndex = SpringHour;
			lstFallWOM.SelectedIndex = FallWOM - 1;
			lstFallDOW.SelectedIndex = FallDOW;
			lstFallMonth.SelectedIndex = FallMonth - 1;
			lstFallTime.SelectedIndex = FallHour;
		}
		
		/// <summary>
		/// Refills the grid with one row per year. When the spring month is not after the fall
		/// month, both changes fall in the same year, and row i pairs index i of each. Otherwise
		/// the fall change follows in the next year, so row i pairs spring i with fall i+1 and only
		/// 15 rows fit.
		/// </summary>
		private void PopulateDates(bool DatesAreInClock)
		{
			
			bool StartWithSpring;
			dgDates.Rows.Clear();
			if (SpringDates[0].Month <= FallDates[0].Month)
			{
				StartWithSpring = true;
			}
			else
			{
				StartWithSpring = false;
			}
			int intRow;
			int intRow1;
			if (StartWithSpring)
			{
				for (intRow = 0; intRow < 16; intRow++)
				{
					dgDates.Rows.Add();
					dgDates.Rows[dgDates.Rows.Count - 1].Cells[0].Value = (intRow + 1).ToString();
					dgDates.Rows[dgDates.Rows.Count - 1].Cells[1].Value = SpringDates[intRow].ToShortDateString();
					dgDates.Rows[dgDates.Rows.Count - 1].Cells[2].Value = FallDates[intRow].ToShortDateString();
				}
			}
			else
			{
				// the fall dates start one year later
				for (intRow1 = 0; intRow1 < 15; intRow1++)
				{
					dgDates.Rows.Add();
					dgDates.Rows[dgDates.Rows.Count - 1].Cells[0].Value = (intRow1 + 1).ToString();
					dgDates.Rows[dgDates.Rows.Count - 1].Cells[1].Value = SpringDates[intRow1].ToShortDateString();
					dgDates.Rows[dgDates.Rows.Count - 1].Cells[2].Value = FallDates[intRow1 + 1].ToShortDateString();
				}
			}
			// Silver rows and "Dates in Clock:" mean the grid matches the clock; white rows and
			// "to be sent" mean edited dates that are not yet sent.
			if (DatesAreInClock)
			{
				// highlight the result
				dgDates.RowsDefaultCellStyle.BackColor = Color.Silver;
				dgDates.RowsDefaultCellStyle.SelectionBackColor = Color.Silver;
				gbDates.Text = "Dates in Clock:";
			}
			else
			{
				dgDates.RowsDefaultCellStyle.BackColor = Color.White;
				dgDates.RowsDefaultCellStyle.SelectionBackColor = Color.White;
				gbDates.Text = "Dates to be sent to Clock:";
			}
		}
		
		/// <summary>
		/// Each list handler stores the picked value in its field, adding one where the field is
		/// 1-based. It then closes the list and recomputes both series as pending. During Loading
		/// it does nothing.
		/// </summary>
		private void lstSpringWOM_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!Loading)
			{
				SpringWOM = lstSpringWOM.SelectedIndex + 1;
				lstSpringWOM.Visible = false;
				UpdateDates(false);
			}
		}
		
		private void lstFallWOM_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!Loading)
			{
				FallWOM = lstFallWOM.SelectedIndex + 1;
				lstFallWOM.Visible = false;
				UpdateDates(false);
			}
		}

		private void lstSpringDOW_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!Loading)
			{
				SpringDOW = lstSpringDOW.SelectedIndex;
				lstSpringDOW.Visible = false;
				UpdateDates(false);
			}
		}
		
		private void lstFallDOW_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!Loading)
			{
				FallDOW = lstFallDOW.SelectedIndex;
				lstFallDOW.Visible = false;
				UpdateDates(false);
			}
		}
		
		private void lstSpringMonth_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!Loading)
			{
				SpringMonth = lstSpringMonth.SelectedIndex + 1;
				lstSpringMonth.Visible = false;
				UpdateDates(false);
			}
		}
		
		private void lstFallMonth_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!Loading)
			{
				FallMonth = lstFallMonth.SelectedIndex + 1;
				lstFallMonth.Visible = false;
				UpdateDates(false);
			}
		}
		
		private void lstSpringTime_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!Loading)
			{
				SpringHour = lstSpringTime.SelectedIndex;
				lstSpringTime.Visible = false;
				UpdateDates(false);
			}
		}
		
		private void lstFallTime_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!Loading)
			{
				FallHour = lstFallTime.SelectedIndex;
				lstFallTime.Visible = false;
				UpdateDates(false);
			}
		}
		
		/// <summary>
		/// Refreshes the labels from the current fields, then recomputes both series from those
		/// fields and redraws the grid.
		/// </summary>
		private void UpdateDates(bool DatesInClock)
		{
			
			UpdateLabels();
			CalculateDays(true, SpringDOW, SpringMonth, SpringWOM);
			CalculateDays(false, FallDOW, FallMonth, FallWOM);
			PopulateDates(DatesInClock);
		}

        private void frmDST_Load(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sends the current arrays and hours through the parent form, then redraws the grid as
        /// matching the clock.
        /// </summary>
        private void btnSendDST_Click(object sender, EventArgs e)
        {
            mParent.SendDST(SpringDates, FallDates, SpringHour, FallHour);

            PopulateDates(true);
        }
	}
}
