/// <summary>
/// Holds a named selection record with active and locked flags, an array of device slots, a
/// selected index and a slot count, each read and written through plain get and set pairs that do
/// no checking.
/// </summary>
sealed class SelectionState : RecordBase
{
  private string name;
  private bool isActive;
  private bool isLocked;
  private DeviceSlot[] slots;
  private int selectedIndex;
  private int slotCount;

  public SelectionState()
  {
    // Both start at -1 until set. The slot count is stored on its own and is not derived from or
    // checked against the slots array.
    this.slotCount = -1;
    this.selectedIndex = -1;
  }

  public string GetName()
  {
    return this.name;
  }

  public void SetName(string value)
  {
    this.name = value;
  }

  public bool GetIsActive()
  {
    return this.isActive;
  }

  public void SetIsActive(bool value)
  {
    this.isActive = value;
  }

  public bool GetIsLocked()
  {
    return this.isLocked;
  }

  public void SetIsLocked(bool value)
  {
    this.isLocked = value;
  }

  public DeviceSlot[] GetSlots()
  {
    return this.slots;
  }

  public void SetSlots(DeviceSlot[] value)
  {
    this.slots = value;
  }

  public int GetSelectedIndex()
  {
    return this.selectedIndex;
  }

  public void SetSelectedIndex(int value)
  {
    this.selectedIndex = value;
  }

  public int GetSlotCount()
  {
    return this.slotCount;
  }

  public void SetSlotCount(int value)
  {
    this.slotCount = value;
  }

  public override StateKind GetStateKind()
  {
    // Returns the zero value of StateKind.
    return default(StateKind);
  }
}
