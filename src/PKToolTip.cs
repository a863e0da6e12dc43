/*
 * Adds ToolTip, ToolTipTitle and ToolTipIcon as designer extender properties to any Control,
 * backing each control with its own ToolTip held in a dictionary. The timing and display settings
 * live in this component's fields. Update copies them onto every ToolTip whenever one of those
 * setters runs or a new ToolTip is created, so all controls share timing and behaviour while text,
 * title and icon stay per control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Visual_CCS
{
	[ProvideProperty("ToolTip", typeof(Control))]
	[ProvideProperty("ToolTipIcon", typeof(Control))]
	[ProvideProperty("ToolTipTitle", typeof(Control))]
	public class PKToolTip : Component, IExtenderProvider
	{
		private string defaultTitle;
		private ToolTipIcon defaultIcon;
		/// <summary>
		/// The delays start at zero and Update copies them as they are, so new ToolTips get zero
		/// delays until these properties are set.
		/// </summary>
		private int initDelay;
		private int reshowDelay;
		private int autopopDelay;
		private bool isBalloon;
		private bool isActive = true;
		private bool showAlways;

		/// <summary>
		/// A separate ToolTip per control is what lets title and icon differ by control, since one
		/// ToolTip holds a single title and icon for everything it serves.
		/// </summary>
		Dictionary<Control, ToolTip> tooltips = new Dictionary<Control, System.Windows.Forms.ToolTip>();

		/// <summary>
		/// Creates the ToolTip, with the shared settings, the first time a control is seen; even the
		/// getters add an entry, so the dictionary only grows.
		/// </summary>
		private ToolTip EnsureToolTip(Control control)
		{
			if (!tooltips.ContainsKey(control))
			{
				tooltips[control] = new ToolTip();
				Update();
			}

			return tooltips[control];
		}

		[Description("The time in milliseconds that the cursor must remain stationary in a control " +
		"before the tooltip is displayed.")]
		[Browsable(true)]
		public int InitialDelay
		{
			get { return initDelay; }
			// Each settings setter re-runs Update so ToolTips created earlier pick up the change.
			set { initDelay = value; Update(); }
		}

		[Description("The time in milliseconds it takes for subsequent tooltips to be displayed as " +
		"the cursor moves between controls.")]
		public int ReshowDelay
		{
			get { return reshowDelay; }
			set { reshowDelay = value; Update(); }
		}

		[Description("The time in milliseconds that the tooltip window stays open while the cursor " +
		"is stationary.")]
		public int Duration
		{
			get { return autopopDelay; }
			set { autopopDelay = value; Update(); }
		}

		[Description("Determines if the tooltip is displayed as a balloon callout.")]
		public bool IsBalloon
		{
			get { return isBalloon; }
			set { isBalloon = value; Update(); }
		}

		[Description("Determines if the tooltip will always be displayed, even if the parent control is inactive.")]
		public bool ShowAlways
		{
			get { return showAlways; }
			set { showAlways = value; Update(); }
		}

		[Description("Determines if the tooltip is active.")]
		public bool Active
		{
			get { return isActive; }
			set { isActive = value; Update(); }
		}

		/// <summary>
		/// Pushes the shared settings to every existing ToolTip; EnsureToolTip runs it for each new
		/// one too.
		/// </summary>
		void Update()
		{
			foreach (KeyValuePair<Control, ToolTip> kvp in tooltips)
			{
				kvp.Value.InitialDelay = InitialDelay;
				// Duration maps onto AutoPopDelay.
				kvp.Value.AutoPopDelay = Duration;
				kvp.Value.ReshowDelay = ReshowDelay;
				kvp.Value.IsBalloon = IsBalloon;
				kvp.Value.ShowAlways = ShowAlways;
				kvp.Value.Active = Active;
			}
		}

		[DefaultValue("")]
		[Description("The default title that will be displayed for controls that don't have " +
		"their own ToolTipTitle property set.")]
		public string DefaultTitle
		{
			get { return defaultTitle; }
			set { defaultTitle = value; }
		}

		[DefaultValue(ToolTipIcon.None)]
		[Description("The default icon displayed for controls that don't have their own ToolTipIcon " +
		"property set.")]
		public ToolTipIcon DefaultIcon
		{
			get { return defaultIcon; }
			set { defaultIcon = value; }
		}

		#region IExtenderProvider Members

		/// <summary>
		/// Accepting every Control makes the three provided properties appear on all controls in
		/// the designer.
		/// </summary>
		bool IExtenderProvider.CanExtend(object obj)
		{
			if (obj is Control)
				return true;
			return false;
		}
		#endregion


		/// <summary>
		/// The designer pairs each Get/Set method with the matching ProvideProperty name. The
		/// attributes on the getter control how the property is shown, here with a multiline string
		/// editor.
		/// </summary>
		[Description("Gets or sets the tooltip text that will be displayed for this control.")]
		[Browsable(true)]
		[DisplayName("ToolTip")]
		[Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, "
		+ "Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		public string GetToolTip(Control control)
		{
			return EnsureToolTip(control).GetToolTip(control);
		}

		public void SetToolTip(Control control, string text)
		{
			// Null or empty text clears the text with RemoveAll instead of registering an empty
			// string. The ToolTip object itself stays in the dictionary, so its title and icon are
			// kept.
			if (!string.IsNullOrEmpty(text))
				EnsureToolTip(control).SetToolTip(control, text);
			else
				EnsureToolTip(control).RemoveAll();
		}


		[DefaultValue("")]
		[DisplayName("ToolTipTitle")]
		[Description("Gets or sets the title that will be displayed in the tooltip.")]
		[Browsable(true)]
		public string GetToolTipTitle(Control control)
		{
			return EnsureToolTip(control).ToolTipTitle;
		}

		public void SetToolTipTitle(Control control, string title)
		{
			EnsureToolTip(control).ToolTipTitle = title;
		}


		[Description("Gets or sets the icon type that will be displayed in the tooltip.")]
		[DisplayName("ToolTipIcon")]
		[Browsable(true)]
		public ToolTipIcon GetToolTipIcon(Control control)
		{
			return EnsureToolTip(control).ToolTipIcon;
		}

		public void SetToolTipIcon(Control control, ToolTipIcon icon)
		{
			EnsureToolTip(control).ToolTipIcon = icon;
		}
	}
}
