// Stand-in for the host application's framework: the client area of the properties view and
// dialog, and the labelled attribute controls that the plug-in places in it. An attribute control
// takes its row's top, its field's width and its tab index; its label stands in the label column.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public delegate void AttributeLabelWidthChangedEventHandler(object sender, EventArgs e);
	public delegate void AttributeWidthChangedEventHandler(object sender, EventArgs e);

	public class IocClientArea : Panel
	{
		internal const int LabelColumnWidth = 170;

		public event AttributeLabelWidthChangedEventHandler AttributeLabelWidthChanged;
		public event AttributeWidthChangedEventHandler AttributeWidthChanged;

		/// <summary>How far the host widens the label column beyond its standard width.</summary>
		public int AttributeLabelWidth { get; }

		/// <summary>Raised by the attribute buttons.</summary>
		internal event Action<IocCommandArgs> Command;

		internal void SendCommand(CommandID command)
		{
			Command?.Invoke(new IocCommandArgs(command));
		}
	}

	public abstract class AttributeControl
	{
		protected AttributeControl(string name, int top, int tabIndex, Control field, int left)
		{
			Field = field;
			field.Name = name;
			field.Location = new Point(left, top);
			field.TabIndex = tabIndex;
			Label = new Label { Location = new Point(8, top + 3), AutoSize = true };
		}

		protected Control Field { get; }

		public Label Label { get; }

		public string AttributeLabel
		{
			get { return Label.Text; }
			set { Label.Text = value; }
		}

		public virtual string AttributeText
		{
			get { return Field.Text; }
			set { Field.Text = value; }
		}

		public void BeginUpdate()
		{
			Field.SuspendLayout();
		}

		public void EndUpdate()
		{
			Field.ResumeLayout();
		}
	}

	public class ReadOnlyTextBoxControl : AttributeControl
	{
		public ReadOnlyTextBoxControl(IocClientArea client, string name, int top, int width, int tabIndex)
			: base(name, top, tabIndex, new TextBox { Width = width, ReadOnly = true }, IocClientArea.LabelColumnWidth)
		{
		}

		public TextBox TextBox => (TextBox)Field;
	}

	public class TextBoxControl : AttributeControl
	{
		public TextBoxControl(IocClientArea client, string name, int top, int width, int tabIndex)
			: base(name, top, tabIndex, new TextBox { Width = width }, IocClientArea.LabelColumnWidth)
		{
		}

		public TextBox TextBox => (TextBox)Field;

		/// <summary>A name parses when it is not empty and holds no white space.</summary>
		public bool IsParsable()
		{
			string text = AttributeText;
			return text.Length > 0 && text.IndexOfAny(new[] { ' ', '\t', '\r', '\n' }) < 0;
		}
	}

	public class ComboBoxControl : AttributeControl
	{
		public enum ComboBoxDropDownStyleValues
		{
			DropDown,
			DropDownList
		}

		public ComboBoxControl(IocClientArea client, string name, int top, int width, int tabIndex)
			: base(name, top, tabIndex, new ComboBox { Width = width }, IocClientArea.LabelColumnWidth)
		{
		}

		public ComboBox ComboBox => (ComboBox)Field;

		public ComboBox.ObjectCollection Items => ComboBox.Items;

		public ComboBoxDropDownStyleValues ComboBoxDropDownStyle
		{
			get { return ComboBox.DropDownStyle == ComboBoxStyle.DropDownList ? ComboBoxDropDownStyleValues.DropDownList : ComboBoxDropDownStyleValues.DropDown; }
			set { ComboBox.DropDownStyle = value == ComboBoxDropDownStyleValues.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		/// <summary>Selects the item of that text; with no such item, nothing is selected.</summary>
		public override string AttributeText
		{
			get { return ComboBox.SelectedIndex < 0 ? "" : ComboBox.SelectedItem.ToString(); }
			set { ComboBox.SelectedIndex = ComboBox.FindStringExact(value); }
		}
	}

	/// <summary>A button at the right end of its row that sends the Accept command.</summary>
	public class ButtonControl : AttributeControl
	{
		private const int RowRight = IocClientArea.LabelColumnWidth + 420;

		public ButtonControl(IocClientArea client, string name, int top, int width, int tabIndex)
			: base(name, top, tabIndex, new Button { Width = width, AutoSize = true }, RowRight - 100)
		{
			Button.Click += (s, e) => client.SendCommand(CommandID.Accept);
		}

		public Button Button => (Button)Field;

		public string EmbeddedLabel
		{
			get { return Button.Text; }
			set { Button.Text = value; }
		}

		public ToolTip Tooltip { get; set; }

		public bool Visible
		{
			get { return Button.Visible; }
			set { Button.Visible = value; }
		}
	}
}
