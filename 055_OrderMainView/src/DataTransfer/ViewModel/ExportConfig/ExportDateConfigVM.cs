/*
 * Runs a modal dialog for picking an export time range and hands the result to the parent
 * ExportExViewModel. The constructor sets default times and applies the default preset through
 * CurrentTime. It then builds the ExportDateConfig window with itself as DataContext and blocks in
 * ShowDialog, so constructing the object is what shows the dialog. Choosing a preset runs
 * SelectionChanged to reset StartTime and EndTime, and Confirm copies the range and a display
 * string to the parent before closing.
 */
using DataTransfer.View;
using DalmetraCommon.ViewModel;
using OrderMainView.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.ViewModel.ExportConfig
{
   public class ExportDateConfigVM :ViewModelWindow
    {
       
        private ExportDateConfig window;
        private ExportExViewModel VM;

       public  ExportDateConfigVM(ExportExViewModel parentVM)
        {
            VM = parentVM;
            startTime = new TimeConfig();
            endTime = new TimeConfig();
            startTime.Time = DateTime.Now.Date;
            // End defaults to the last millisecond of today, e.g. 23:59:59.999, but the
            // CurrentTime assignment below at once rewrites both ends through SelectionChanged.
            endTime.Time = DateTime.Now.Date.AddDays(1).AddMilliseconds(-1);
            CurrentTime = "最近一天";
            window = new ExportDateConfig();
            window.DataContext = this;
            window.ShowDialog();
          
        }
        /// <summary>
        /// Each get builds a new list from times, so adding to the returned list leaves the presets
        /// unchanged; set replaces the array.
        /// </summary>
        public List<string> Times
        {
            get
            {
                return times.ToList<string>();
            }
            set
            {
                times = value.ToArray();
            }
        }

   

        string currentTime;
        public string CurrentTime
        {
            get
            {
                return currentTime;
            }
            set
            {
                currentTime = value;
                SelectionChanged(value);
                this.RaisePropertyChanged("CurrentTime");
            }
        }


        TimeConfig startTime;
        public TimeConfig StartTime
        {
            get { return startTime; }
            set
            {
                startTime = value;
                this.RaisePropertyChanged("StartTime");
                
            }
        }

        TimeConfig endTime;
        public TimeConfig EndTime
        {
            get { return endTime; }
            set
            {
                endTime = value;
                this.RaisePropertyChanged("EndTime");
            }
        }

        string[] times = { "最近一天", "最近三天", "最近一周", "最近一月", "最近三月" };

        public void SelectionChanged(string value)
        {
            // Null or empty leaves both times as they were; a string matching no case skips the
            // switch but still gets the hour, minute and end date below.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
           
            switch (value)
            {
                case "最近一天":
                    StartTime.Date = DateTime.Now.Date.AddDays(-1);
                    break;
                case "最近三天":
                    StartTime.Date = DateTime.Now.Date.AddDays(-3);
                    break;
                case "最近一周":
                    StartTime.Date = DateTime.Now.Date.AddDays(-7);
                    break;
                case "最近一月":
                    StartTime.Date = DateTime.Now.Date.AddMonths(-1);
                    break;
                case "最近三月":
                    StartTime.Date = DateTime.Now.Date.AddMonths(-3);
                    break;


            }
            // Example: at 14:05, choosing the AddDays(-3) preset sets StartTime.Date three days
            // back, Hour "14" and Minute "05" (PadLeft turns 5 into "05"), and sets EndTime.Date
            // to now with the same hour and minute.
            this.StartTime.Minute = DateTime.Now.Minute.ToString().PadLeft(2, '0');
            this.startTime.Hour = DateTime.Now.Hour.ToString().PadLeft(2, '0');
            this.EndTime.Date = DateTime.Now;
            this.EndTime.Minute = DateTime.Now.Minute.ToString().PadLeft(2, '0');
            this.EndTime.Hour = DateTime.Now.Hour.ToString().PadLeft(2, '0');
        }

        public override void Confirm()
        {
            VM.CurrentTime = StartTime.Time.ToString() + " 至 " + EndTime.Time.ToString();
            VM.StartTime = this.StartTime;
            VM.EndTime = this.EndTime;
            Close();
        }

        /// <summary>
        /// Passes false to CloseWindow, so the dialog result is false on this path, Confirm
        /// included.
        /// </summary>
        public override void Close()
        {
            CloseWindow(false);
        }

        private void CloseWindow(bool isConfirm)
        {
            // Setting DialogResult on a window opened with ShowDialog ends its modal loop, which
            // is what lets the constructor return.
            if (window != null)
            {
                window.DialogResult = isConfirm;
                window.Close();
            }
        }


    }
}
