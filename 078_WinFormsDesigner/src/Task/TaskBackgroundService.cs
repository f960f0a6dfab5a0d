/*
 * Runs a caller-supplied process delegate on a BackgroundWorker thread and passes its result to a
 * completion delegate, optionally showing a loading indicator meanwhile. Each static entry point
 * creates a fresh TaskThreadProcess, which stores both delegates, wires the worker events and
 * chooses the indicator: a modal Loadingwin, a LoadingCtr overlaid on a Grid, or none. With an
 * indicator, the worker start is queued on the indicator's Dispatcher so that it runs only after
 * the indicator is in place. On completion the indicator is removed first; then either a captured
 * exception is shown in a message box or the result goes to the completion delegate.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Service;
using System.Windows.Threading;

namespace WinFormsDesigner.Task
{
    public class TaskBackgroundService
    {
        public delegate void CompleteHandler(object result);
        public delegate object ProcessHandler(object values);

        /// <summary>
        /// When isShowLoadWin is true this returns only after the work finishes and the window
        /// closes, because ShowDialog runs a nested message loop; with false it returns at once.
        /// </summary>
        public static void Start(object values, ProcessHandler process, CompleteHandler complete, bool isShowLoadWin = true)
        {
            new TaskThreadProcess().Start(values, process, complete, isShowLoadWin);
        }

        /// <summary>
        /// Always shows the modal window, built with info, and so returns only after the work
        /// completes.
        /// </summary>
        public static void Begin(object values, ProcessHandler process, CompleteHandler complete, string info = "")
        {
            new TaskThreadProcess().Start(values, process, complete, info);
        }

        /// <summary>
        /// With a null grid the work runs without any indicator; in every case this returns without
        /// waiting for the work.
        /// </summary>
        public static void Run(object values, ProcessHandler process, CompleteHandler complete, Grid grid)
        {
            new TaskThreadProcess().Run(values, process, complete, grid);
        }

        //背景线程
        internal class TaskThreadProcess
        {
            /// <summary>
            /// Each instance creates its own worker, so one instance serves a single run.
            /// </summary>
            private BackgroundWorker worker = null;//操作线程

            /// <summary>
            /// Both flags stay false, so progress reporting and cancellation are never enabled on
            /// the worker.
            /// </summary>
            private bool isReportProcess = false;//是否支持异步报表
            private bool isCancelAsyn = false;//是否支持异步取消

            private CompleteHandler completeEvent = null;
            private ProcessHandler processEvent = null;
            private delegate void CloseLoadWindowHandler();
            /// <summary>
            /// Assigned only when an indicator is shown; the completion handler calls it before any
            /// callback or message box.
            /// </summary>
            private CloseLoadWindowHandler CloseLoadEvent = null;

            public void Run(object values, ProcessHandler process, CompleteHandler complete, Grid grid = null)
            {
                completeEvent = complete;
                processEvent = process;
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = isReportProcess;
                worker.WorkerSupportsCancellation = isCancelAsyn;
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

                if (grid != null)
                {
                    LoadingCtr loading = new LoadingCtr();
                    // Spanning 10 rows and 10 columns lets the overlay cover a grid with up to
                    // that many rows and columns.
                    Grid.SetRowSpan(loading, 10);
                    Grid.SetColumnSpan(loading, 10);
                    CloseLoadEvent = () => { grid.Children.Remove(loading); };
                    // BeginInvoke only queues the start, so the overlay is added below before the
                    // worker begins.
                    loading.Dispatcher.BeginInvoke(new Action(() => worker.RunWorkerAsync(values)));

                    grid.Children.Add(loading);
                }
                else
                {
                    worker.RunWorkerAsync(values);
                }
            }

            public void Start(object values, ProcessHandler process, CompleteHandler complete, bool isShowLoadWin = true)
            {
                completeEvent = complete;
                processEvent = process;
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = isReportProcess;
                worker.WorkerSupportsCancellation = isCancelAsyn;
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

                if (isShowLoadWin)
                {
                    Loadingwin win = new Loadingwin();
                    CloseLoadEvent = () => { win.Close(); };
                    // The queued start runs inside the nested loop that ShowDialog enters;
                    // starting after ShowDialog would wait until the window closed.
                    win.Dispatcher.BeginInvoke(new Action(() => worker.RunWorkerAsync(values)));
                    win.ShowDialog();
                }
                else
                {
                    worker.RunWorkerAsync(values);
                }
            }

            public void Start(object values, ProcessHandler process, CompleteHandler complete, string info = "")
            {
                completeEvent = complete;
                processEvent = process;
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = isReportProcess;
                worker.WorkerSupportsCancellation = isCancelAsyn;
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

                Loadingwin win = new Loadingwin(info);
                CloseLoadEvent = () => { win.Close(); };
                win.Dispatcher.BeginInvoke(new Action(() => worker.RunWorkerAsync(values)));
                win.ShowDialog();
            }

            /// <summary>
            /// Runs on a worker thread; a thrown exception is stored as the Result instead of
            /// propagating, and if processEvent is null the Result stays null.
            /// </summary>
            private void worker_DoWork(object sender, DoWorkEventArgs e)
            {
                if (processEvent != null)
                {
                    try
                    {
                        e.Result = processEvent(e.Argument);
                    }
                    catch (Exception error)
                    {
                        e.Result = error;
                    }
                }
            }

            /// <summary>
            /// BackgroundWorker raises this through the synchronization context captured when
            /// RunWorkerAsync was called, which is the dispatcher thread in the indicator cases, so
            /// closing the indicator and showing message boxes happen there.
            /// </summary>
            private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                if (CloseLoadEvent != null)
                {
                    CloseLoadEvent();
                }
                // Any Exception in Result, thrown or returned by the process delegate, goes to the
                // message box, and the completion delegate is then skipped.
                if (e.Result is Exception)
                {
                    AnalyException(e.Result as Exception);
                }
                else
                {
                    if (completeEvent != null)
                    {
                        completeEvent(e.Result);
                    }
                }
            }

            private void AnalyException(Exception e)
            {
                if (e is Service.OperException)
                {
                    Service.OperException operEx = Service.OperException.ConvertException(e);
                    // If ConvertException yields null, no message is shown at all.
                    if (operEx != null)
                    {
                        MessageBox.Show(operEx.Message, operEx.title);
                    }
                }
                else
                {
                    MessageBox.Show(e.Message);
                }
            }
        }
    }
}
