/*
 * Holds the data of one work item and a key type for it. WorkItemId compares by item type and by
 * ID parsed as an integer, and caches its hash code on first use. WorkItem is a plain set of
 * untyped field values filled by VersionOneConnection.
 */
using System;

namespace Codice.Client.Extension
{
  public class WorkItemId
  {
    public string ItemType;
    public string ItemId;
    
    int mHashCode;
    bool bCalculatedHashCode;
    
    public WorkItemId(string type, string id)
    {
      ItemType = type;
      ItemId = id;
    }
    
    /// <summary>
    /// IDs that differ only in leading zeros are equal, so "00042" equals "42". An ID that does not
    /// parse as an integer is equal to nothing, not even itself.
    /// </summary>
    public override bool Equals(object obj)
    {
      if(!(obj is WorkItemId))
      {
        return false;
      }
      
      WorkItemId id = obj as WorkItemId;
      return id.ItemType == this.ItemType && CompareStringsAsInteger(id.ItemId, this.ItemId);
    }
    
    bool CompareStringsAsInteger(string a, string b)
    {
      try
      {
      	int intA = int.Parse(a);
      	int intB = int.Parse(b);
      	return intA == intB;
      }
      catch (Exception)
      {
      	return false;
      }
    }
    
    int GetIntId(string id)
    {
      try
      {
        return int.Parse(id);
      }
      catch (Exception)
      {
        return -1;
      }
    }
    
    /// <summary>
    /// Computed once from the type and the integer ID, using -1 for unparseable IDs, for example
    /// "Task:42". Reassigning ItemType or ItemId afterwards does not change the cached value.
    /// </summary>
    public override int GetHashCode()
    {
      if(!bCalculatedHashCode)
      {
        mHashCode = (ItemType.ToString() + ":" + GetIntId(ItemId)).GetHashCode();
        bCalculatedHashCode = true;
      }
      return mHashCode;
    }
  }
  
  public class WorkItem
  {
    public WorkItemId Id;
    public object IdReadable;
    public object Name;
    public object Description;
    public object Status;
    public object StatusName;
    public object Scope;
    public object TimeBox;
    public object Token;
    public object Owner;

    public WorkItem(WorkItemId id)
    {
      Id = id;
    }
  }
}
