// Stand-in for Plastic SCM's I3 controls (the host): plain WinForms controls
// with the extra properties that the configuration panel sets.
using System.Windows.Forms;

namespace Codice.I3
{
  public class I3TextBox : TextBox
  {
    public int DelayedTextChangedMilliseconds { get; set; }
  }

  public class I3Label : Label
  {
    public bool AutoWidth { get; set; }
  }

  public class I3CheckBox : CheckBox
  {
    public bool ForceDrawFocusBorder { get; set; }
  }

  public class I3Button : Button
  {
  }
}
