/*
 * Search box that filters an ICollectionView. An item is kept when its text matches the typed key
 * for any of the property paths in Paths. Typing restarts a 300 ms timer, and the filter is
 * reapplied only when that timer ticks. Setting View applies the filter at once, so Paths must be
 * filled before View is assigned, or nothing is filtered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using ObdaVel.Infrastructure.Library.Utilities;

namespace ObdaVel.Infrastructure.Module.Controls
{
  public partial class SearchBox : UserControl
  {
    /// <summary>
    /// Property paths read from each item. PropertyHelper resolves them.
    /// </summary>
    public List<string> Paths;
    private ICollectionView _View;

    public ICollectionView View 
    {
      get { return _View; }
      set 
      { 
        _View = value;
        action();
      }
    }
    private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
    public SearchBox()
    {
      Paths = new List<string>();
      InitializeComponent();
      // Debounce delay. Each keystroke pushes the refilter back by 300 ms.
      _timer.Interval = 300;

      _txtSearch.GotFocus += new RoutedEventHandler(_txtSearch_GotFocus);
      _timer.Tick += new EventHandler(_timer_Tick);
      this.Loaded += this.SearchBox_Loaded;
    }

    void SearchBox_Loaded(object sender, RoutedEventArgs e)
    {
      // Focusing on load raises the first GotFocus, and that clears the box.
      Keyboard.Focus(_txtSearch);
    }

    private bool isFirst = true;
    void _txtSearch_GotFocus(object sender, RoutedEventArgs e)
    {
      // The first focus empties the box. Every later focus selects the existing text so it can be
      // typed over.
      if (!isFirst)
      {
        _txtSearch.SelectAll();
      }
      else
      {
        isFirst = false;
        _txtSearch.Clear();
      }
    }
    void action()
    {
      // Stopping here means one pause in typing causes one refilter, not one per tick.
      _timer.Stop();
      if (View != null && Paths.Count > 0)
      {
        // Clears the old predicate before installing the new one.
        View.Filter = null;
        View.Filter = item =>
        {
          // The key is read each time the predicate runs, so it uses the text as it is at refresh
          // time, not at install time.
          string key = _txtSearch.Text.ToUnsign();

          if (!string.IsNullOrWhiteSpace(key))
          {
            foreach (var path in this.Paths)
            {
              var value = ObdaVel.Infrastructure.Module.Utilities.PropertyHelper.GetValue(item, path);
              if (value != null)
              {
                string ret = string.Format("{0}", value).ToUnsign();
                // A case-insensitive substring match after ToUnsign on both sides. For example,
                // key "ab" matches value "xABy".
                if (ret != null && ret.IndexOf(key, StringComparison.OrdinalIgnoreCase) > -1)
                {
                  return true;
                }
              }
            }
            return false;
          }
          // An empty or whitespace key lets every item through.
          return true;
        };

      }
    }
    private void _txtSearch_TextChanged(object sender, TextChangedEventArgs e)
    {
      // Skips TextChanged events raised before _imgClear exists.
      if (_imgClear != null)
      {
        _imgClear.Visibility = string.IsNullOrEmpty(_txtSearch.Text) ? System.Windows.Visibility.Hidden : System.Windows.Visibility.Visible;
        _timer.Stop();
        _timer.Start();
      }
    }
    private void _imgClear_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      // Clearing the text raises TextChanged, so the full list comes back after the timer delay.
      _txtSearch.Text = string.Empty;
    }
    private void _timer_Tick(object sender, EventArgs e)
    {
      action();
    }
  }
}
