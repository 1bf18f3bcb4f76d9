/*
 * Wraps a checkbox drop-down so that a caller can bind a list of entities, with one member of the
 * entity used as the label, and then read or preset which entities are ticked. Setup must run
 * first: it stores the list and the member name and binds a selection wrapper as the data source.
 * The two item methods then walk CheckBoxItems and cast each one back to ObjectSelectionWrapper of
 * the same TEntity given to Setup.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using PresentationControls;

namespace ObdaVel.Infrastructure.Module.Controls
{
  public class MultiCheckBox : CheckBoxComboBox
  {
    object LocalSource = null;
    string BindingPath;
    public MultiCheckBox()
    {
      // A drop-down list style means the text area can't be typed into. It only shows the checked
      // items.
      base.DropDownStyle = ComboBoxStyle.DropDownList;
    }

    /// <summary>
    /// Shortcut for a member that is already a string, for example Setup(list, x =&gt; x.Name).
    /// </summary>
    public void Setup<TEntity>(List<TEntity> source, Expression<Func<TEntity, string>> Path)
    {
      Setup<TEntity, string>(source, Path);
    }
    public void Setup<TEntity, TMember>(List<TEntity> source, Expression<Func<TEntity, TMember>> Path)      
    {
      this.LocalSource = source;
      // Only the member name is kept. The lambda body must be a plain member access such as x =>
      // x.Code, which gives "Code".
      this.BindingPath = ((System.Linq.Expressions.MemberExpression)Path.Body).Member.Name;

      // These names point to members of the wrapper objects bound below, not to TEntity.
      base.DisplayMemberSingleItem = "Name";
      base.DisplayMember = "NameConcatenated";
      base.ValueMember = "Selected";

      base.DataSource = new ListSelectionWrapper<TEntity>(source, this.BindingPath);
      
    }
    
    public List<TEntity> GetSelectedItems<TEntity>() where TEntity:  class, new()
    {
      try
      {
        var ret = new List<TEntity>();
        foreach (CheckBoxComboBoxItem i in this.CheckBoxItems)
        {
          // The as-cast skips any item that isn't wrapping a TEntity, so a wrong TEntity returns
          // an empty list rather than failing.
          var w = i.ComboBoxItem as ObjectSelectionWrapper<TEntity>;
          if (w != null && w.Selected)
          {
            ret.Add(w.Item);
          }
        }
        return ret;
      }
      catch (Exception ex)
      {
        // On failure, a debug build stops here and the caller gets null, not an empty list.
        System.Diagnostics.Debug.Assert(false, ex.Message);
        return null;
      }

    }
    public void SetSelectedItems<TEntity>(List<TEntity> source) where TEntity : class, new()
    {
      try
      {
        // Only sets ticks and never clears them, so items that are already checked but not in
        // source stay checked.
        foreach (CheckBoxComboBoxItem i in this.CheckBoxItems)
        {
          // A hard cast, so a TEntity that doesn't match throws and ends up in the catch. A null
          // source does the same.
          var w = (ObjectSelectionWrapper<TEntity>)i.ComboBoxItem;
          // Contains uses Equals, which is reference equality unless TEntity overrides it. The
          // entities must be the same instances that were passed to Setup.
          if (source.Contains(w.Item))
          {
            w.Selected = true;
          }
        }
      }
      catch (Exception ex)
      {
        System.Diagnostics.Debug.Assert(false, ex.Message);
      }

    }

    private string GetValue<TEntity>(TEntity entity) where TEntity : class, new()
    {
      // Reads the member named in Setup by reflection, so BindingPath must already be set.
      return typeof(TEntity).GetProperty(BindingPath).GetValue(entity, null).ToString();
    }

  }
}
