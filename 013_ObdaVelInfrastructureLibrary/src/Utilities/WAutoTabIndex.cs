/*
 * Makes the Return key act like Tab in a WPF view. Run either hooks the controls listed in
 * IncludeControls or walks the view's panels, nested content controls and tab items with a stack
 * to find focusable controls. Each control that passes the type and instance filters gets a
 * PreviewKeyDown handler: Return moves focus to the next element, then selects all text in a
 * TextBox or opens a ComboBox drop-down, and Space opens the control's own ComboBox drop-down. The
 * include and exclude lists must be filled before Run, since the filters are checked only when
 * handlers are attached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;


namespace ObdaVel.Infrastructure.Library.Utilities
{
	public class WAutoTabIndex
	{
		/// <summary>
		/// Set by Run; a repeat call is only logged, not blocked, so handlers are attached again.
		/// </summary>
		private bool IsCalled = false;
		/// <summary>
		/// Work stack for RegisterAll's walk; GetFinalPanel can push null, which RegisterAll skips.
		/// </summary>
		private Stack<Panel> stackpanels = new Stack<Panel>();
		private List<Control> _excludeControls;
		private List<Control> _includeControls;
		private List<Type> _excludeTypes;
		private List<Type> _includeTypes;

		#region public WAutoTabIndex()
		public WAutoTabIndex()
		{
			this.InitializeData();
		}
		public WAutoTabIndex(ExcludeIncludeType excludeInclude, params Control[] controls)
		{
			this.InitializeData();
			if (excludeInclude == ExcludeIncludeType.Include)
				this.IncludeControls.AddRange(controls);
			else
				this.ExcludeControls.AddRange(controls);
		}
		public WAutoTabIndex(ExcludeIncludeType excludeInclude, params Type[] types)
		{
			this.InitializeData();
			if (excludeInclude == ExcludeIncludeType.Include)
				this.IncludeTypes.AddRange(types);
			else
				this.ExcludeTypes.AddRange(types);
		}
		#endregion

		#region public void Run(ContentControl view)
		public void Run(ContentControl view)
		{
			if (this.IsCalled)
				Debug.WriteLine(string.Format("AutoTabIndex: Run sencond {0}", view));
			this.IsCalled = true;
			// A non-empty IncludeControls list replaces the tree walk entirely; a null view with
			// an empty list does nothing.
			if (view == null || this.IncludeControls.Count > 0)
			{
				foreach (Control control in this.IncludeControls)
					this.RegisterEvent(control);
			}
			else
			{
				if (view != null)
				{
					this.stackpanels.Push(this.GetFinalPanel(view));
					this.RegisterAll();
				}
			}
		}
		#endregion

		public List<Control> ExcludeControls
		{
			get { return this._excludeControls; }
			private set { this._excludeControls = value; }
		}

		public List<Control> IncludeControls
		{
			get { return this._includeControls; }
			private set { this._includeControls = value; }
		}

		public List<Type> ExcludeTypes
		{
			get { return this._excludeTypes; }
			private set { this._excludeTypes = value; }
		}

		public List<Type> IncludeTypes
		{
			get { return this._includeTypes; }
			private set { this._includeTypes = value; }
		}

		#region private void RegisterAll()
		private void RegisterAll()
		{
			Panel p = null;
			Control c = null;
			Panel root = null;
			while (this.stackpanels.Count > 0)
			{
				root = this.stackpanels.Pop();
				if (root == null)
					continue;
				// A child that is both a Control and a ContentControl is checked for registration
				// and also has its inner panel pushed, so its content is walked too.
				foreach (Object child in root.Children)
				{
					c = child as Control;
					if (c != null && c.Focusable)
						this.RegisterEvent(c);
					p = child as Panel;
					if (p != null)
					{
						this.stackpanels.Push(p);
						continue;
					}
					ContentControl cc = child as ContentControl;
					if (cc != null)
					{
						this.stackpanels.Push(this.GetFinalPanel(cc));
						continue;
					}
					TabControl tc = child as TabControl;
					if (tc != null)
					{
						// Tab items are normally ContentControls; any other item becomes null here
						// and is skipped when popped.
						foreach (Object o in tc.Items)
							this.stackpanels.Push(this.GetFinalPanel(o as ContentControl));
					}
				}
			}
		}
		#endregion

		#region private void InitializeData()
		private void InitializeData()
		{
			this.IsCalled = false;
			this.stackpanels = new Stack<Panel>();
			this.IncludeTypes = new List<Type>();
			this.ExcludeTypes = new List<Type>();
			// Exclusion matches derived types as well, so excluding ContentControl also drops
			// controls such as Label, CheckBox and Window, while ComboBox and TextBox are not
			// excluded.
			this.ExcludeTypes.Add(typeof(Button));
			this.ExcludeTypes.Add(typeof(ListView));
			this.ExcludeTypes.Add(typeof(ListBox));
			this.ExcludeTypes.Add(typeof(Panel));
			this.ExcludeTypes.Add(typeof(TabControl));
			this.ExcludeTypes.Add(typeof(ContentControl));

			this.IncludeControls = new List<Control>();
			this.ExcludeControls = new List<Control>();
		}
		#endregion

		#region private Panel GetFinalPanel(ContentControl root)
		/// <summary>
		/// Unwraps nested ContentControls until a Panel is found. Example: a UserControl whose
		/// Content is another UserControl holding a StackPanel returns that StackPanel; content
		/// that is neither a Panel nor a ContentControl yields null.
		/// </summary>
		private Panel GetFinalPanel(ContentControl root)
		{
			Panel result = null;
			while (true)
			{
				if (root == null)
					return null;
				result = root.Content as Panel;
				if (result != null)
					return result;
				root = root.Content as ContentControl;
			}
		}
		#endregion

		#region private bool IsSpecialControl(Control control)
		/// <summary>
		/// A TextBox with AcceptsReturn needs Return for new lines, so it is never hooked.
		/// </summary>
		private bool IsSpecialControl(Control control)
		{
			TextBox t = control as TextBox;
			if (t != null)
				if (t.AcceptsReturn)
					return true;

			return false;
		}
		#endregion

		#region private bool IsInheritType(Type typeBase, Type type)
		/// <summary>
		/// Walks the BaseType chain. Example: typeBase ContentControl, type Button goes Button,
		/// ButtonBase, ContentControl and returns true.
		/// </summary>
		private bool IsInheritType(Type typeBase, Type type)
		{
			while (type != null)
			{
				if (type == typeBase)
					return true;
				type = type.BaseType;
			}

			return false;
		}
		#endregion

		#region private bool IsInheritType(List<Type> lisType, Type type)
		private bool IsInheritType(List<Type> lisType, Type type)
		{
			if (lisType == null || lisType.Count <= 0)
				return false;
			if (lisType.FindIndex(c => this.IsInheritType(c, type)) < 0)
				return false;
			return true;
		}
		#endregion

		#region private bool IsAllowed(Control control)
		private bool IsAllowed(Control control)
		{
			if (control == null)
				throw new Exception("AutoTabIndex.IsAllowed(null)...");

			// All five checks must pass, and an empty list means no restriction. Example: a
			// single-line TextBox with default lists passes every check and is allowed.
			if (this.IncludeTypes.Count == 0 || this.IsInheritType(this.IncludeTypes, control.GetType()))
				if (this.ExcludeTypes.Count == 0 || !this.IsInheritType(this.ExcludeTypes, control.GetType()))
					if (this.IncludeControls.Count == 0 || this.IncludeControls.Contains(control))
						if (this.ExcludeControls.Count == 0 || !this.ExcludeControls.Contains(control))
							if (!this.IsSpecialControl(control))
								return true;
			return false;
		}
		#endregion

		#region private void RegisterEvent(Control control)
		private void RegisterEvent(Control control)
		{
			if (control == null)
				throw new Exception("AutoTabIndex.RegisteEvent (null)...");

			if (this.IsAllowed(control))
			{
				// The handler is an anonymous delegate, so it cannot be detached later, and it
				// does not set e.Handled, so the key still reaches the control.
				control.PreviewKeyDown += delegate(object sender, KeyEventArgs e)
				{
					if (e.Key == Key.Return)
					{
						// Focus moves first, so the checks below act on the newly focused element,
						// not on the control that received the key.
						WAutoTabIndex.MoveNext();
						TextBox t = Keyboard.FocusedElement as TextBox;
						if (t != null)
							t.SelectAll();
						else
						{
							ComboBox cb = Keyboard.FocusedElement as ComboBox;
							if (cb != null)
								cb.IsDropDownOpen = true;
						}
					}
					if (e.Key == Key.Space)
					{
						ComboBox cb = control as ComboBox;
						if (cb != null)
							cb.IsDropDownOpen = true;
					}
				};
			}
		}
		#endregion

		#region public static void MoveNext()
		public static void MoveNext()
		{
			FocusNavigationDirection focusDirection = FocusNavigationDirection.Next;
			TraversalRequest request = new TraversalRequest(focusDirection);
			// If nothing has keyboard focus, or the focused element is not a UIElement, no move
			// happens.
			UIElement elementWithFocus = Keyboard.FocusedElement as UIElement;
			if (elementWithFocus != null)
				elementWithFocus.MoveFocus(request);
		}
		#endregion
	}
}
