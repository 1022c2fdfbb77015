// Stand-in for Plastic SCM's extension SDK (the host): describes a configuration
// sub-object to the host, by its type and the field that keys it.
using System;
using System.Reflection;

namespace Codice.CM.ExtensionCommon.Descriptors
{
  public class ObjectDescriptor
  {
    public Type ObjectType;
    public FieldInfo KeyField;

    public ObjectDescriptor(Type objectType, FieldInfo keyField)
    {
      ObjectType = objectType;
      KeyField = keyField;
    }
  }
}
