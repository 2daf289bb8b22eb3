/*
 * Gives C# access to a Java style contract. Each property is a read-only getter that the Register
 * attributes tie to a Java method of
 * com/solnetra/inbox/ui/presentation/view/style/ColorSchemeProvider by name and JNI signature.
 * When a Java object implementing the contract reaches managed code, calls go through the
 * IColorSchemeProviderInvoker type named on the interface. When a C# implementation is called from
 * Java, the call goes through the handler named in each getter's attribute. The getters take no
 * arguments and share no state here, so they can be read in any order. Because the interface
 * extends IJavaObject, an implementation must also carry a Java object handle.
 */
using Android.Runtime;

namespace Com.Solnetra.Inbox.UI.Presentation.View.Style
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.style']/interface[@name='ColorSchemeProvider']"
	[Register ("com/solnetra/inbox/ui/presentation/view/style/ColorSchemeProvider", "", "Com.Solnetra.Inbox.UI.Presentation.View.Style.IColorSchemeProviderInvoker")]
	public interface IColorSchemeProvider : global::Android.Runtime.IJavaObject {

		int AccentColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.style']/interface[@name='ColorSchemeProvider']/method[@name='getAccentColor' and count(parameter)=0]"
			[Register ("getAccentColor", "()I", "GetGetAccentColorHandler:Com.Solnetra.Inbox.UI.Presentation.View.Style.IColorSchemeProviderInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.style']/interface[@name='ColorSchemeProvider']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler:Com.Solnetra.Inbox.UI.Presentation.View.Style.IColorSchemeProviderInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		/// <summary>
		/// Returns an Android Drawable rather than a color, so a cell background can be any
		/// drawable, not only a flat fill.
		/// </summary>
		global::Android.Graphics.Drawables.Drawable CellBackground {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.style']/interface[@name='ColorSchemeProvider']/method[@name='getCellBackground' and count(parameter)=0]"
			[Register ("getCellBackground", "()Landroid/graphics/drawable/Drawable;", "GetGetCellBackgroundHandler:Com.Solnetra.Inbox.UI.Presentation.View.Style.IColorSchemeProviderInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		/// <summary>
		/// A ColorStateList lets the date text color change with the view's state, such as pressed
		/// or selected, instead of holding one fixed int.
		/// </summary>
		global::Android.Content.Res.ColorStateList DateColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.style']/interface[@name='ColorSchemeProvider']/method[@name='getDateColor' and count(parameter)=0]"
			[Register ("getDateColor", "()Landroid/content/res/ColorStateList;", "GetGetDateColorHandler:Com.Solnetra.Inbox.UI.Presentation.View.Style.IColorSchemeProviderInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		global::Android.Graphics.Drawables.Drawable DefaultIcon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.style']/interface[@name='ColorSchemeProvider']/method[@name='getDefaultIcon' and count(parameter)=0]"
			[Register ("getDefaultIcon", "()Landroid/graphics/drawable/Drawable;", "GetGetDefaultIconHandler:Com.Solnetra.Inbox.UI.Presentation.View.Style.IColorSchemeProviderInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		/// <summary>
		/// Shares the ColorStateList return type with DateColor, ImageColor and TitleColor, so all
		/// four pick their color from the view's state in the same way.
		/// </summary>
		global::Android.Content.Res.ColorStateList DescriptionColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.style']/interface[@name='ColorSchemeProvider']/method[@name='getDescriptionColor' and count(parameter)=0]"
			[Register ("getDescriptionColor", "()Landroid/content/res/ColorStateList;", "GetGetDescriptionColorHandler:Com.Solnetra.Inbox.UI.Presentation.View.Style.IColorSchemeProviderInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		global::Android.Graphics.Drawables.Drawable Divider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.style']/interface[@name='ColorSchemeProvider']/method[@name='getDivider' and count(parameter)=0]"
			[Register ("getDivider", "()Landroid/graphics/drawable/Drawable;", "GetGetDividerHandler:Com.Solnetra.Inbox.UI.Presentation.View.Style.IColorSchemeProviderInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		global::Android.Content.Res.ColorStateList ImageColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.style']/interface[@name='ColorSchemeProvider']/method[@name='getImageColor' and count(parameter)=0]"
			[Register ("getImageColor", "()Landroid/content/res/ColorStateList;", "GetGetImageColorHandler:Com.Solnetra.Inbox.UI.Presentation.View.Style.IColorSchemeProviderInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		/// <summary>
		/// To add a getter after this one, give it a matching Register entry with the Java method
		/// name, the JNI signature and an invoker handler, or the member won't bind to the Java
		/// method.
		/// </summary>
		global::Android.Content.Res.ColorStateList TitleColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.style']/interface[@name='ColorSchemeProvider']/method[@name='getTitleColor' and count(parameter)=0]"
			[Register ("getTitleColor", "()Landroid/content/res/ColorStateList;", "GetGetTitleColorHandler:Com.Solnetra.Inbox.UI.Presentation.View.Style.IColorSchemeProviderInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

	}
}
