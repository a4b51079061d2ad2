// 替身：第三方换肤引擎 DotNetSkin.SkinUI（一个渲染器，没有任何包源提供）。
// 只有 Form1 设置的属性，什么也不绘制。
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace DotNetSkin
{
	public class SkinUI : Component
	{
		public bool Active, Button, Caption, CheckBox, ComboBox, ContextMenu, Edit, GroupBox, MaiMenu, Panel;
		public bool Progress, RadioButton, ScrollBar, Spin, StatusBar, SystemMenu, TabControl, ToolBar, TrackBar;
		public int DisableTag;
		public ImageList ImageList;
		public string SkinFile;
		public Stream SkinSteam;
		public string Text;
	}
}
