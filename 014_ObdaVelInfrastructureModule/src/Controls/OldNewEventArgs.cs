/*
 * Event data carrying a value's old and new state. The setters are protected, so only the
 * constructor or a subclass can change them.
 */
namespace ObdaVel.Infrastructure.Module.Controls
{
	public class OldNewEventArgs<T> : System.EventArgs
	{
		private T m_oldValue = default(T);
		private T m_newValue = default(T);

		public OldNewEventArgs(T oldValue, T newValue)
		{
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		public T OldValue
		{
			get
			{
				return this.m_oldValue;
			}
			protected set
			{
				this.m_oldValue = value;
			}
		}

		public T NewValue
		{
			get
			{
				return this.m_newValue;
			}
			protected set
			{
				this.m_newValue = value;
			}
		}
	}
}
