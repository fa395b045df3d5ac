/*
 * Implements IGUI on top of WPF. SafeInvoke and SafeBeginInvoke run work on the UI through
 * MainViewModel.SynchronizationContext, blocking and queued respectively; most other members route
 * their UI work through SafeInvoke. Windows are resolved from an eWindow name to a type in the
 * assembly named "MELVIFEN.UI...", then shown as a dialog, a modeless window, or a ModalWindow
 * tied to a TaskCompletionSource. Clipboard access runs on dedicated STA threads. File dialog
 * choices are passed to CodeRecording. Cursor and command-requery helpers, plus a key simulator
 * for scripts, complete the facade.
 */
using System;
using System.Threading;


using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Input;
using System.Reflection;
using System.Windows.Threading;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using IXLATRA.Doc;
using MELVIFEN;
using System.Threading.Tasks;
using System.Xml.XPath;
using IXLATRA.Tools;

namespace IXLATRA
{
    /// <summary> Implements GUI facade for MELVIFEN
    /// </summary>
    public class GUI : IGUI
    {
        public bool HasGUI => true;

        // **************************
        // Window Utility
        public void FocusMainWindow()
        {
            // Runs synchronously on the UI context. A minimized main window is restored first,
            // because focusing it alone would leave it minimized.
            SafeInvoke(() =>
            {
                if (Application.Current.MainWindow.WindowState == WindowState.Minimized)
                {
                    Application.Current.MainWindow.WindowState = WindowState.Normal;
                }
                Application.Current.MainWindow.Focus();
            });
        }

        /// <summary>
        /// Queues method and returns at once. Exceptions thrown by method are traced on the UI
        /// side. If no SynchronizationContext has been set, method is silently never run.
        /// </summary>
        public void SafeBeginInvoke(Action method)
        {
            try
            {
                if (MainViewModel.SynchronizationContext is SynchronizationContext mc)
                {
                    mc.Post((state) =>
                    {
                        try
                        {
                            method();
                        }
                        catch (Exception ex)
                        {
                            MELVIFENTrace.Write(ex);
                        }
                    }, null);
                }
            }
            catch (Exception e)
            {
                MELVIFENTrace.Write(e);
            }
        }

        public void SafeInvoke(Action method)
        {
            try
            {
                // Send blocks the caller until method finishes. With no context set, nothing runs.
                // Any exception surfacing from Send is traced here and not rethrown, so callers
                // cannot tell that it failed.
                if (MainViewModel.SynchronizationContext is SynchronizationContext sc)
                {
                    sc.Send((state) => method(), null);
                }
            }
            catch (Exception e)
            {
                MELVIFENTrace.Write(e);
            }
        }

        public void CopyToClipboard(string str)
        {
            // The WPF Clipboard must be used from an STA thread, hence the dedicated thread. The
            // copy is fire-and-forget, so this method can return before the text is on the
            // clipboard. As a background thread it does not keep the process alive.
            Thread thread = new Thread(() => MELVIFEN.Tools.ExecuteSafely(() => Clipboard.SetText(str)))
            {
                IsBackground = true
            };
            thread.SetApartmentState(ApartmentState.STA); //Set the thread to STA
            thread.Start();
        }

        public string PasteFromClipboard()
        {
            string clipboardText = "";
            Thread thread = new Thread(() => MELVIFEN.Tools.ExecuteSafely(() => clipboardText = Clipboard.GetText()))
            {
                IsBackground = true
            };
            thread.SetApartmentState(ApartmentState.STA); //Set the thread to STA
            thread.Start();
            // Join makes the read finish before returning. clipboardText stays empty unless
            // GetText assigns it.
            thread.Join();
            return clipboardText;
        }

        /// <summary> Try to find window for 'sender', otherwise create a window using assembly resources.
        /// </summary>
        public bool ShowWindow(object sender, bool isDialogBox, eWindow w, string caption = null, double? width = null, double? height = null)
        {
            // Views are looked up first as IXLATRA.<name>, then as IXLATRA.Tools.<name>, and
            // finally fall back to IXLATRA.ConfigWindow. First throws if no loaded assembly's name
            // starts with "MELVIFEN.UI".
            string windowName = w.ToString();

            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().First(a => a.FullName.StartsWith("MELVIFEN.UI", StringComparison.Ordinal));
            Type viewType = assembly.GetType("IXLATRA." + windowName) ??
                            assembly.GetType("IXLATRA.Tools." + windowName) ??
                            assembly.GetType("IXLATRA.ConfigWindow");

            // Stays true if no UI context exists, because the lambda never runs. Otherwise it is
            // set before SafeInvoke returns, since Send is synchronous.
            bool showResult = true;
            SafeInvoke(() =>
            {
                showResult = ShowWindowInternal(sender, isDialogBox, viewType, caption ?? String.Empty, width, height);
            });
            return showResult;
        }
        /// <summary>
        /// Creates a fresh view with sender as its DataContext. In dialog mode, a non-Window view
        /// is wrapped in a ModalWindow and shown with ShowDialog, and the result is true only when
        /// DialogResult is true. In modeless mode, only views that are themselves Windows are
        /// shown; any other view is created but never displayed, and true is returned.
        /// </summary>
        private static bool ShowWindowInternal(object sender, bool isDialogBox, Type viewType, string caption, double? width = null, double? height = null)
        {
            try
            {
                bool showResult = true;
                ContentControl view = (ContentControl) Activator.CreateInstance(viewType);
                view.DataContext = sender;

                Window realWindow = view as Window;
                if (isDialogBox)
                {
                    // The override cursor, such as the AppStarting cursor set by
                    // CommandManagement, is cleared while the dialog is open and put back after it
                    // closes.
                    Cursor priorCursor = Mouse.OverrideCursor;
                    Mouse.OverrideCursor = null;
                    if (realWindow == null)
                    {
                        realWindow = new ModalWindow(view, caption, null);
                    }
                    // Storing the window on the view model lets CloseWindow later find it and set
                    // its DialogResult.
                    if (sender is DockableViewModel dvm) dvm.View = realWindow;
                    if (!String.IsNullOrEmpty(caption))
                    {
                        realWindow.Title = caption;
                    }
                    if (width.HasValue) 
                    {
                        ((FrameworkElement) realWindow).Width = width.Value; 
                    }
                    if (height.HasValue)
                    {
                        ((FrameworkElement)realWindow).Height = height.Value;
                    }
                    showResult = realWindow.ShowDialog() == true;
                    Mouse.OverrideCursor = priorCursor;
                }
                else if (realWindow != null)
                {
                    // An explicit size only sticks if SizeToContent stops sizing that dimension.
                    // For example, with WidthAndHeight and a width given, only Height remains
                    // automatic; with Width alone, sizing becomes Manual. The height block mirrors
                    // this.
                    if (width.HasValue)
                    {
                        ((FrameworkElement)realWindow).Width = width.Value;
                        if (realWindow.SizeToContent == SizeToContent.WidthAndHeight)
                        { realWindow.SizeToContent = SizeToContent.Height; }
                        else if (realWindow.SizeToContent == SizeToContent.Width)
                        { realWindow.SizeToContent = SizeToContent.Manual; }
                    }
                    if (height.HasValue)
                    {
                        ((FrameworkElement)realWindow).Height = height.Value;
                        if (realWindow.SizeToContent == SizeToContent.WidthAndHeight)
                        { realWindow.SizeToContent = SizeToContent.Width; }
                        else if (realWindow.SizeToContent == SizeToContent.Height)
                        { realWindow.SizeToContent = SizeToContent.Manual; }
                    }
                    if (!String.IsNullOrEmpty(caption))
                    {
                        realWindow.Title = caption;
                    }
                    realWindow.Show();
                    // Restoring and activating the window makes a newly shown window visible and
                    // in front.
                    if (realWindow.WindowState == WindowState.Minimized)
                    {
                        realWindow.WindowState = WindowState.Normal;
                    }
                    realWindow.Activate();
                }
                return showResult;
            }
            catch (Exception e)
            {
                // Failures such as a view type that is not a ContentControl are traced and
                // reported as false.
                MELVIFENTrace.Write(e);
                return false;
            }
        }

        /// <summary> Try to find window for sender, otherwise create a window using assembly resources.
        /// </summary>
        public Task<bool> ShowWindowAsync(object sender, eWindow w, string caption, double? width = null, double? height = null) 
        {
            string windowName = w.ToString();

            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().First(a => a.FullName.StartsWith("MELVIFEN.UI", StringComparison.Ordinal));
            Type viewType = assembly.GetType("IXLATRA." + windowName) ??
                            assembly.GetType("IXLATRA.Tools." + windowName) ??
                            assembly.GetType("IXLATRA.ConfigWindow");

            // The task completes only when the ModalWindow it is handed completes it. If the UI
            // step fails, or no UI context exists, the returned task is never completed.
            TaskCompletionSource<bool> task = new TaskCompletionSource<bool>();

            SafeInvoke(() =>
            {
                // The cast throws unless the view type derives from ContentControl. That exception
                // is traced by SafeInvoke.
                FrameworkElement view = (FrameworkElement) (ContentControl) Activator.CreateInstance(viewType);
                view.DataContext = sender;
                Window window = new ModalWindow(view, caption, task);
                if (width.HasValue)
                {
                    window.Width = width.Value;
                }
                if (height.HasValue)
                {
                    window.Height = height.Value;
                }
                window.Show();
                window.Focus();
            });
            return task.Task;
        }

        /// <summary> Used by MELVIFEN Scripting.
        /// </summary>
        public eMessageBoxResult ShowMessageBox(string messageBoxText, string caption, eMessageBoxButton button, eMessageBoxImage icon, eMessageBoxResult defaultResult)
        {
            // If no UI context exists, the lambda never runs and the caller receives
            // defaultResult.
            eMessageBoxResult res = defaultResult;
            SafeInvoke(() =>
            {
                // The platform-neutral enums are converted to their WPF equivalents in both
                // directions.
                MessageBoxResult mbr = MessageBox.Show(messageBoxText, caption, button.ConvertTo<MessageBoxButton>(), icon.ToMessageBoxImage(), defaultResult.ConvertTo<MessageBoxResult>(), MessageBoxOptions.DefaultDesktopOnly);
                res = mbr.ConvertTo<eMessageBoxResult>(); 
            });
            return res;
        }

        public void CloseWindow(object viewModel)
        {
            if (viewModel is DockableViewModel dvm)
            {
                Env.GUI.SafeInvoke(() =>
                {
                    // Setting DialogResult to true closes a window opened with ShowDialog and
                    // makes ShowDialog return true. On a window not shown modally, WPF throws, and
                    // SafeInvoke traces the exception.
                    dvm.GetView<Window>().DialogResult = true;
                });
            }
        }

        public void Log(string message, eLogLevel level)
        {
            LogViewModel.Instance.AddMessage(message, level); 
        }
        public void Log(Exception err, string message)
        {
            LogViewModel.Instance.AddMessage(err, message);
        }

        /// <summary>
        /// Acts only when called on a WPF dispatcher context; calls from other threads do nothing.
        /// Starting sets the AppStarting busy cursor, and stopping clears it. Both refresh command
        /// CanExecute states.
        /// </summary>
        public void CommandManagement(bool start)
        {
            if (start)
            {
                if (SynchronizationContext.Current is System.Windows.Threading.DispatcherSynchronizationContext)
                {
                    CommandManager.InvalidateRequerySuggested();
                    Mouse.OverrideCursor = Cursors.AppStarting;
                }
            }
            else
            { 
                if (SynchronizationContext.Current is System.Windows.Threading.DispatcherSynchronizationContext)
                {
                    Mouse.OverrideCursor = null;
                    CommandManager.InvalidateRequerySuggested();
                }
            }
        }
        public void CommandHookEventHandler(EventHandler handler, bool add)
        {
            // CommandManager keeps only weak references to RequerySuggested handlers, so the
            // caller must keep the handler alive for it to keep firing.
            if (add) { CommandManager.RequerySuggested += handler; } else { CommandManager.RequerySuggested -= handler; }
        }
        public void InvalidateRequerySuggested() 
        {
            CommandManager.InvalidateRequerySuggested();
        }

        public string[] OpenFileDialog(string fileName, eFileExtension extension, bool multiSelect)
        {
            OpenFileDialog od = new OpenFileDialog
            {
                FileName = fileName,
                DefaultExt = extension.GetString(eFileExtensionDetail.Extension),
                Filter = extension.GetString(eFileExtensionDetail.Filter),
                Multiselect = multiSelect
            };
            if (od.ShowDialog() == true)
            {
                // Only FileName, the first selected file, is recorded, even when several are
                // selected. All selected names are returned, or an empty array on cancel.
                CodeRecording.Instance.SetCommandParameter(od.FileName);
                return od.FileNames;
            }
            return Array.Empty<string>();
        }

        public string SaveFileDialog(string fileName, eFileExtension extension)
        {
            SaveFileDialog sfd = new SaveFileDialog
            {
                FileName = fileName,
                DefaultExt = extension.GetString(eFileExtensionDetail.Extension),
                Filter = extension.GetString(eFileExtensionDetail.Filter)
            };

            if (sfd.ShowDialog() == true)
            {
                CodeRecording.Instance.SetCommandParameter(sfd.FileName);
                return sfd.FileName;
            }
            // A cancelled dialog returns null rather than an empty string.
            return null;
        }

        public string[] OpenMultiFileDialog(eFileExtension extension)
        {
            OpenFileDialog od = new OpenFileDialog
            {
                DefaultExt = extension.GetString(eFileExtensionDetail.Extension),
                Filter = extension.GetString(eFileExtensionDetail.Filter),
                Multiselect = true
            };
            if (od.ShowDialog() == true)
            {
                // Unlike OpenFileDialog, this records every selected file name.
                CodeRecording.Instance.SetCommandParameter(od.FileNames);
                return od.FileNames;
            }
            return Array.Empty<string>();
        }

        // **************************
        // Script Utility

        public string SendKeys(string text, bool pressEnter = true, int waitInMilliseconds = 0)
        {
            // Braced tokens are parsed as Key enum names, and the text between them is typed
            // as-is. For example, "ab{Tab}c" types "ab", presses Tab, then types "c" and Enter.
            // Enum.Parse throws on an unknown name. A token starting with "Left" and longer than
            // four characters is split on '+' into two keys sent together.
            string str = text;
            int start = str.IndexOf('{');
            int end = str.IndexOf('}');
            while (start >= 0)
            {
                SimulateKeyboard.Type(str.Substring(0, start));
                string key = str.Substring(start + 1, end - start - 1);
                if (key.StartsWith("Left") && key.Length > 4)
                {
                    string[] keys = key.Split('+');
                    Key k1 = (Key)Enum.Parse(typeof(Key), keys[0]);
                    Key k2 = (Key)Enum.Parse(typeof(Key), keys[1]);
                    SimulateKeyboard.Type(k1, k2);
                }
                else
                {
                    Key k = (Key)Enum.Parse(typeof(Key), key);
                    SimulateKeyboard.Type(k);
                }
                // The consumed prefix up to and including '}' is dropped, and the search restarts
                // on the remaining text.
                str = str.Substring(end + 1, str.Length - end - 1);
                start = str.IndexOf('{');
                end = str.IndexOf('}');
            }
            if (!String.IsNullOrEmpty(str))
            {
                SimulateKeyboard.Type(str);
            }
            if (pressEnter)
            {
                SimulateKeyboard.Type(Key.Enter);
            }
            if (waitInMilliseconds > 0)
            {
                Thread.Sleep(waitInMilliseconds);
            }
            // Returns whatever is on the clipboard after the keys and the optional wait, so text
            // copied by a typed key chord can be read back.
            return PasteFromClipboard();
        }
    }
}
