/*
 * Event handlers for a Windows Forms tree that edits a configuration model: they add new entries
 * under fixed section nodes, add calls of a chosen type, add analog or digital signal settings,
 * and copy and paste signals and settings through the shared clipboard from AppConstants. Each add
 * follows the same path: check which section node is selected, create a model object, add it to
 * the matching collection reached through handler.GetCommand(), and only when that Add returns
 * true insert a TreeNode and select it; otherwise show a ResourceText message. Signals are found
 * again by looking up a node's Text in the signal settings collection, so a signal node's text
 * must match the signal's name. Copy stores a Clone of the selected signal or setting, and paste
 * clones it once more before adding it.
 */
using BFDX.DP015P2.BaseClass.Datas;
using System;
using System.Linq;
using System.Windows.Forms;

public sealed partial class SignalTreeForm : Form
{
	/// <summary>
	/// Chooses what to create by comparing the selected node with each section field in turn;
	/// TreeNode does not override Equals, so each test is a reference check against that exact
	/// section node. The first match handles the click and returns, and a selection that matches no
	/// branch does nothing.
	/// </summary>
	private void AddItem_Click(object sender, EventArgs e)
	{
		if (this.tree.SelectedNode.Equals(this.deviceSection))
		{
			DeviceEntry device = new DeviceEntry();
			if (device != null)
			{
				// Device entries and profiles both go into the profile table. The tree node is
				// created only after Add returns true, so a rejected entry never appears in the
				// tree.
				if (this.handler.GetCommand().GetProfileTable().Add(device))
				{
					// The node text is the entry's Name as it is when the node is built.
					TreeNode deviceNode = new TreeNode(device.Name);
					this.tree.SelectedNode.Nodes.Add(deviceNode);
					this.tree.SelectedNode.Expand();
					// Expanding the section and then selecting the new node shows the user the
					// entry that was just added.
					this.tree.SelectedNode = deviceNode;
					return;
				}
			}
			// Reached when the profile table's Add returns false; the tree is left unchanged.
			Messages.Show(this, ResourceText.GetText(5651));
			return;
		}
		if (this.tree.SelectedNode.Equals(this.profileSection))
		{
			Profile profile = new Profile();
			if (profile != null)
			{
				// Same pattern as the device branch, using the same profile table.
				if (this.handler.GetCommand().GetProfileTable().Add(profile))
				{
					TreeNode profileNode = new TreeNode(profile.Name);
					this.tree.SelectedNode.Nodes.Add(profileNode);
					this.tree.SelectedNode.Expand();
					this.tree.SelectedNode = profileNode;
					return;
				}
			}
			Messages.Show(this, ResourceText.GetText(5651));
			return;
		}
		if (this.tree.SelectedNode.Equals(this.ioSection))
		{
			IoEntry ioEntry = new IoEntry();
			if (ioEntry != null)
			{
				// I/O entries have their own collection, which the signal-setting branch below
				// reads with First() to pick a default I/O entry ID.
				if (this.handler.GetCommand().GetIoEntries().Add(ioEntry))
				{
					TreeNode ioNode = new TreeNode(ioEntry.Name);
					this.tree.SelectedNode.Nodes.Add(ioNode);
					this.tree.SelectedNode.Expand();
					this.tree.SelectedNode = ioNode;
					return;
				}
			}
			Messages.Show(this, ResourceText.GetText(5651));
			return;
		}
		if (this.tree.SelectedNode.Equals(this.signalSection))
		{
			// The signal branch first asks whether there is room for one more descriptor; when
			// HasRoom(1) is false the method ends with no message, unlike the other branches.
			if (this.handler.GetCommand().GetSignalSettings().HasRoom(1))
			{
				// The signal descriptor comes from the settings collection's factory method rather
				// than from a constructor.
				SignalDescriptor signal = this.handler.GetCommand().GetSignalSettings().CreateDescriptor();
				if (signal != null)
				{
					if (this.handler.GetCommand().GetSignalSettings().Add(signal))
					{
						TreeNode signalNode = new TreeNode(signal.Name);
						// Image index 9 marks signal nodes; Paste_Click sets the same index so
						// pasted signals look the same.
						signalNode.ImageIndex = 9;
						signalNode.SelectedImageIndex = 9;
						// Each new signal gets one digital setting at once. If AddSetting fails,
						// the signal is still added, just without that child node.
						SignalSetting setting = signal.GetHolder().CreateSetting();
						setting.SetSignalType(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital);
						if (setting != null)
						{
							if (signal.GetHolder().AddSetting(setting))
							{
								TreeNode settingNode = this.CreateNode(setting);
								signalNode.Nodes.Add(settingNode);
							}
						}
						// The node goes onto signalSection itself, which is also the selected node
						// in this branch. Unlike the other branches, the section is not expanded.
						this.signalSection.Nodes.Add(signalNode);
						this.tree.SelectedNode = signalNode;
						return;
					}
				}
				// Shown when the factory returns null or Add rejects the descriptor.
				Messages.Show(this, ResourceText.GetText(5651));
			}
		}
		else
		{
			if (this.tree.SelectedNode.Equals(this.groupSection))
			{
				GroupEntry group = new GroupEntry();
				// Groups and the entry types that follow put the null test and the Add call in one
				// condition, so either failure leads to the same message.
				if (group != null && this.handler.GetCommand().GetGroups().Add(group))
				{
					TreeNode groupNode = new TreeNode(group.Name);
					this.tree.SelectedNode.Nodes.Add(groupNode);
					this.tree.SelectedNode.Expand();
					this.tree.SelectedNode = groupNode;
					return;
				}
				Messages.Show(this, ResourceText.GetText(5651));
				return;
			}
			// A node whose parent is the signal section is a signal node, and clicking Add on it
			// adds one more setting to that signal.
			if (this.tree.SelectedNode.Parent != null && this.tree.SelectedNode.Parent.Equals(this.signalSection))
			{
				TreeNode signalNode = this.tree.SelectedNode;
				// The signal is found by the node's text, so this depends on the node text still
				// equaling the descriptor's name.
				SignalDescriptor signal = this.handler.GetCommand().GetSignalSettings()[signalNode.Text];
				if (signal != null)
				{
					SignalSetting setting = signal.GetHolder().CreateSetting();
					setting.SetSignalType(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital);
					// The new setting defaults to the first I/O entry and the first call
					// definition. First() throws InvalidOperationException if either collection is
					// empty.
					setting.SetIoEntryId(this.GetHandler().GetCommand().GetIoEntries().GetAll().First<IoEntry>().ID);
					setting.SetCallDefinitionId(this.GetHandler().GetCommand().GetCallDefinitions().GetAll().First<CallDefinition>().ID);
					// Picks the highest power level the feature flags report, checking four, then
					// three, then two. For example, a model that supports three and two levels
					// gets 3. If none is supported, the level stays as CreateSetting left it.
					if (this.GetHandler().GetCallOptions().GetFeatureFlags().SupportsFourPowerLevels())
					{
						setting.SetPowerLevel(4);
					}
					else
					{
						if (this.GetHandler().GetCallOptions().GetFeatureFlags().SupportsThreePowerLevels())
						{
							setting.SetPowerLevel(3);
						}
						else
						{
							if (this.GetHandler().GetCallOptions().GetFeatureFlags().SupportsTwoPowerLevels())
							{
								setting.SetPowerLevel(2);
							}
						}
					}
					// When customization is disabled, both texts get the same resource string, so
					// the user cannot set them separately.
					if (!this.GetHandler().GetCommand().GetProductContext().GetFunctionOption().CustomizeEnable)
					{
						setting.SetFirstText(ResourceStrings.Get(2836194));
						setting.SetSecondText(ResourceStrings.Get(2836194));
					}
					// A failed AddSetting shows a different message from a signal that could not
					// be found, which lets the user tell the two cases apart.
					if (setting != null && signal.GetHolder().AddSetting(setting))
					{
						TreeNode settingNode = this.CreateNode(setting);
						signalNode.Nodes.Add(settingNode);
						signalNode.Expand();
						this.tree.SelectedNode = settingNode;
						return;
					}
					Messages.Show(this, ResourceText.GetText(5652));
					return;
				}
				// The selected node's text matched no signal descriptor in the collection.
				Messages.Show(this, ResourceText.GetText(5651));
				return;
			}
			else
			{
				if (this.tree.SelectedNode.Equals(this.alarmSection))
				{
					AlarmEntry alarm = new AlarmEntry();
					if (alarm != null && this.handler.GetCommand().GetAlarmEntries().Add(alarm))
					{
						TreeNode alarmNode = new TreeNode(alarm.Name);
						this.tree.SelectedNode.Nodes.Add(alarmNode);
						this.tree.SelectedNode.Expand();
						this.tree.SelectedNode = alarmNode;
						return;
					}
					Messages.Show(this, ResourceText.GetText(5651));
					return;
				}
				else
				{
					if (this.tree.SelectedNode.Equals(this.limitSection))
					{
						LimitEntry limit = new LimitEntry();
						if (limit != null && this.handler.GetCommand().GetLimitEntries().Add(limit))
						{
							TreeNode limitNode = new TreeNode(limit.Name);
							this.tree.SelectedNode.Nodes.Add(limitNode);
							this.tree.SelectedNode.Expand();
							this.tree.SelectedNode = limitNode;
							return;
						}
						Messages.Show(this, ResourceText.GetText(5651));
						return;
					}
					else
					{
						if (this.tree.SelectedNode.Equals(this.scaleSection))
						{
							ScaleEntry scale = new ScaleEntry();
							// Scale, unit, trigger, filter and the branches that follow repeat the
							// pattern: construct, add to their own collection, then mirror the
							// entry in the tree.
							if (scale != null && this.handler.GetCommand().GetScaleEntries().Add(scale))
							{
								TreeNode scaleNode = new TreeNode(scale.Name);
								this.tree.SelectedNode.Nodes.Add(scaleNode);
								this.tree.SelectedNode.Expand();
								this.tree.SelectedNode = scaleNode;
								return;
							}
							Messages.Show(this, ResourceText.GetText(5651));
							return;
						}
						else
						{
							if (this.tree.SelectedNode.Equals(this.unitSection))
							{
								UnitEntry unit = new UnitEntry();
								if (unit != null && this.handler.GetCommand().GetUnitEntries().Add(unit))
								{
									TreeNode unitNode = new TreeNode(unit.Name);
									this.tree.SelectedNode.Nodes.Add(unitNode);
									this.tree.SelectedNode.Expand();
									this.tree.SelectedNode = unitNode;
									return;
								}
								Messages.Show(this, ResourceText.GetText(5651));
								return;
							}
							else
							{
								if (this.tree.SelectedNode.Equals(this.triggerSection))
								{
									TriggerEntry trigger = new TriggerEntry();
									if (trigger != null && this.handler.GetCommand().GetTriggerEntries().Add(trigger))
									{
										TreeNode triggerNode = new TreeNode(trigger.Name);
										this.tree.SelectedNode.Nodes.Add(triggerNode);
										this.tree.SelectedNode.Expand();
										this.tree.SelectedNode = triggerNode;
										return;
									}
									Messages.Show(this, ResourceText.GetText(5651));
									return;
								}
								else
								{
									if (this.tree.SelectedNode.Equals(this.filterSection))
									{
										FilterEntry filter = new FilterEntry();
										if (filter != null && this.handler.GetCommand().GetFilterEntries().Add(filter))
										{
											TreeNode filterNode = new TreeNode(filter.Name);
											this.tree.SelectedNode.Nodes.Add(filterNode);
											this.tree.SelectedNode.Expand();
											this.tree.SelectedNode = filterNode;
											return;
										}
										Messages.Show(this, ResourceText.GetText(5651));
										return;
									}
									else
									{
										if (this.tree.SelectedNode.Equals(this.recordSection))
										{
											SortableRecord record = new SortableRecord();
											if (record != null && this.handler.GetCommand().GetSortableRecords().Add(record))
											{
												// Sortable records show GetTitle() instead of a Name
												// property as the node text.
												TreeNode recordNode = new TreeNode(record.GetTitle());
												this.tree.SelectedNode.Nodes.Add(recordNode);
												this.tree.SelectedNode.Expand();
												this.tree.SelectedNode = recordNode;
												return;
											}
											Messages.Show(this, ResourceText.GetText(5651));
											return;
										}
										else
										{
											if (this.tree.SelectedNode.Equals(this.counterSection))
											{
												CounterEntry counter = new CounterEntry();
												if (counter != null && this.handler.GetCommand().GetCounterEntries().Add(counter))
												{
													TreeNode counterNode = new TreeNode(counter.Name);
													this.tree.SelectedNode.Nodes.Add(counterNode);
													this.tree.SelectedNode.Expand();
													this.tree.SelectedNode = counterNode;
													return;
												}
												Messages.Show(this, ResourceText.GetText(5651));
												return;
											}
											else
											{
												if (this.tree.SelectedNode.Equals(this.valueSection))
												{
													ValueEntry value = new ValueEntry();
													if (value != null && this.handler.GetCommand().GetValueEntries().Add(value))
													{
														TreeNode valueNode = new TreeNode(value.Name);
														this.tree.SelectedNode.Nodes.Add(valueNode);
														this.tree.SelectedNode.Expand();
														this.tree.SelectedNode = valueNode;
														return;
													}
													Messages.Show(this, ResourceText.GetText(5651));
													return;
												}
												else
												{
													if (this.tree.SelectedNode.Equals(this.portSection))
													{
														PortEntry port = new PortEntry();
														if (port != null && this.handler.GetCommand().GetPortEntries().Add(port))
														{
															TreeNode portNode = new TreeNode(port.Name);
															this.tree.SelectedNode.Nodes.Add(portNode);
															this.tree.SelectedNode.Expand();
															this.tree.SelectedNode = portNode;
															return;
														}
														Messages.Show(this, ResourceText.GetText(5651));
														return;
													}
													else
													{
														if (this.tree.SelectedNode.Equals(this.sensorSection))
														{
															SensorEntry sensor = new SensorEntry();
															if (sensor != null && this.handler.GetCommand().GetSensorEntries().Add(sensor))
															{
																TreeNode sensorNode = new TreeNode(sensor.Name);
																this.tree.SelectedNode.Nodes.Add(sensorNode);
																this.tree.SelectedNode.Expand();
																this.tree.SelectedNode = sensorNode;
																return;
															}
															Messages.Show(this, ResourceText.GetText(5651));
															return;
														}
														else
														{
															if (this.tree.SelectedNode.Equals(this.relaySection))
															{
																RelayEntry relay = new RelayEntry();
																if (relay != null && this.handler.GetCommand().GetRelayEntries().Add(relay))
																{
																	TreeNode relayNode = new TreeNode(relay.Name);
																	this.tree.SelectedNode.Nodes.Add(relayNode);
																	this.tree.SelectedNode.Expand();
																	this.tree.SelectedNode = relayNode;
																	return;
																}
																Messages.Show(this, ResourceText.GetText(5651));
																return;
															}
															else
															{
																if (this.tree.SelectedNode.Equals(this.pulseSection))
																{
																	PulseEntry pulse = new PulseEntry();
																	if (pulse != null && this.handler.GetCommand().GetPulseEntries().Add(pulse))
																	{
																		TreeNode pulseNode = new TreeNode(pulse.Name);
																		this.tree.SelectedNode.Nodes.Add(pulseNode);
																		this.tree.SelectedNode.Expand();
																		this.tree.SelectedNode = pulseNode;
																		return;
																	}
																	Messages.Show(this, ResourceText.GetText(5651));
																	return;
																}
																else
																{
																	if (this.tree.SelectedNode.Equals(this.channelSection))
																	{
																		ChannelEntry channel = new ChannelEntry();
																		if (channel != null && this.handler.GetCommand().GetChannelEntries().Add(channel))
																		{
																			TreeNode channelNode = new TreeNode(channel.Name);
																			this.tree.SelectedNode.Nodes.Add(channelNode);
																			this.tree.SelectedNode.Expand();
																			this.tree.SelectedNode = channelNode;
																			return;
																		}
																		Messages.Show(this, ResourceText.GetText(5651));
																		return;
																	}
																	else
																	{
																		if (this.tree.SelectedNode.Equals(this.gateSection))
																		{
																			GateEntry gate = new GateEntry();
																			if (gate != null && this.handler.GetCommand().GetGateEntries().Add(gate))
																			{
																				TreeNode gateNode = new TreeNode(gate.Name);
																				this.tree.SelectedNode.Nodes.Add(gateNode);
																				this.tree.SelectedNode.Expand();
																				this.tree.SelectedNode = gateNode;
																				return;
																			}
																			Messages.Show(this, ResourceText.GetText(5651));
																			return;
																		}
																		else
																		{
																			if (this.tree.SelectedNode.Equals(this.pointSection))
																			{
																				PointEntry point = new PointEntry();
																				if (point != null && this.handler.GetCommand().GetPointEntries().Add(point))
																				{
																					TreeNode pointNode = new TreeNode(point.Name);
																					this.tree.SelectedNode.Nodes.Add(pointNode);
																					this.tree.SelectedNode.Expand();
																					this.tree.SelectedNode = pointNode;
																					return;
																				}
																				Messages.Show(this, ResourceText.GetText(5651));
																				return;
																			}
																			else
																			{
																				if (this.tree.SelectedNode.Equals(this.profileEntrySection))
																				{
																					ProfileEntry profileEntry = new ProfileEntry();
																					if (profileEntry != null && this.handler.GetCommand().GetProfileEntries().Add(profileEntry))
																					{
																						TreeNode profileEntryNode = new TreeNode(profileEntry.Name);
																						this.tree.SelectedNode.Nodes.Add(profileEntryNode);
																						this.tree.SelectedNode.Expand();
																						this.tree.SelectedNode = profileEntryNode;
																						return;
																					}
																					Messages.Show(this, ResourceText.GetText(5651));
																					return;
																				}
																				else
																				{
																					if (this.tree.SelectedNode.Equals(this.recipeSection))
																					{
																						RecipeEntry recipe = new RecipeEntry();
																						// Recipes are added through the command object's own
																						// Add overload, and their node comes from CreateNode
																						// rather than a plain name node.
																						if (recipe != null && this.handler.GetCommand().Add(recipe))
																						{
																							TreeNode recipeNode = this.CreateNode(recipe);
																							this.tree.SelectedNode.Nodes.Add(recipeNode);
																							this.tree.SelectedNode.Expand();
																							this.tree.SelectedNode = recipeNode;
																							return;
																						}
																						Messages.Show(this, ResourceText.GetText(5651));
																						return;
																					}
																					else
																					{
																						if (this.tree.SelectedNode.Equals(this.priceRangeSection))
																						{
																							// The new price range starts at the product band's
																							// minimum and ends 10 above it. For example, a
																							// minimum of 400 gives 400 to 410. Both bounds are
																							// cast to decimal before the addition.
																							PriceRangeList priceRange = new PriceRangeList((decimal)this.handler.GetCommand().GetProductContext().GetBand().GetMin(), (decimal)this.handler.GetCommand().GetProductContext().GetBand().GetMin() + 10.0m);
																							if (priceRange != null && this.handler.GetCommand().Add(priceRange))
																							{
																								// Price-range nodes are built by CreateNode, like
																								// recipes and calls.
																								TreeNode priceRangeNode = this.CreateNode(priceRange);
																								this.tree.SelectedNode.Nodes.Add(priceRangeNode);
																								this.tree.SelectedNode.Expand();
																								this.tree.SelectedNode = priceRangeNode;
																								return;
																							}
																							// No return is needed here because this is the last
																							// statement the method can reach.
																							Messages.Show(this, ResourceText.GetText(5651));
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Maps the clicked menu item to a call type and adds a call. The selected node must sit under
	/// callAndIoSection and must itself be callSection.
	/// </summary>
	private void AddCall_Click(object sender, EventArgs e)
	{
		if (this.tree.SelectedNode.Parent.Equals(this.callAndIoSection))
		{
			// The sender must be one of the call menu items; any other sender leaves the method
			// without doing anything.
			ToolStripMenuItem item = sender as ToolStripMenuItem;
			if (item != null)
			{
				// callType is definitely assigned on every path that reaches AddCall, because the
				// final else returns.
				BFDX.DP015P2.BaseClass.Datas.CallTypes callType;
				if (item.Equals(this.groupCallItem))
				{
					callType = BFDX.DP015P2.BaseClass.Datas.CallTypes.Group;
				}
				else
				{
					if (item.Equals(this.privateCallItem))
					{
						callType = BFDX.DP015P2.BaseClass.Datas.CallTypes.Private;
					}
					else
					{
						if (item.Equals(this.allCallItem))
						{
							callType = BFDX.DP015P2.BaseClass.Datas.CallTypes.All;
						}
						else
						{
							if (item.Equals(this.dispatchCallItem))
							{
								callType = BFDX.DP015P2.BaseClass.Datas.CallTypes.Dispatch;
							}
							else
							{
								if (item.Equals(this.repeaterCallItem))
								{
									callType = BFDX.DP015P2.BaseClass.Datas.CallTypes.Repeater;
								}
								else
								{
									if (item.Equals(this.pcCallItem))
									{
										callType = BFDX.DP015P2.BaseClass.Datas.CallTypes.PC;
									}
									else
									{
										// A menu item that matches none of the six call items is
										// ignored.
										return;
									}
								}
							}
						}
					}
				}
				// A parent of callAndIoSection alone is not enough; the selected node must also be
				// callSection for a call to be added.
				if (this.tree.SelectedNode.Equals(this.callSection))
				{
					this.AddCall(callType);
				}
			}
		}
	}

	/// <summary>
	/// Creates a call definition of the given type and mirrors it in the tree under the selected
	/// node, which the caller has checked to be callSection.
	/// </summary>
	private void AddCall(BFDX.DP015P2.BaseClass.Datas.CallTypes callType)
	{
		// When the call collection reports no room, nothing is created and no message is shown.
		if (this.handler.GetCommand().GetCallDefinitions().HasRoom())
		{
			CallDefinition call = null;
			// All six known call types go to the same factory call. Any other enum value leaves
			// call null, which leads to the failure message below.
			switch (callType)
			{
			case BFDX.DP015P2.BaseClass.Datas.CallTypes.Group:
			case BFDX.DP015P2.BaseClass.Datas.CallTypes.Private:
			case BFDX.DP015P2.BaseClass.Datas.CallTypes.All:
			case BFDX.DP015P2.BaseClass.Datas.CallTypes.Dispatch:
			case BFDX.DP015P2.BaseClass.Datas.CallTypes.Repeater:
			case BFDX.DP015P2.BaseClass.Datas.CallTypes.PC:
				call = this.handler.GetCommand().GetCallDefinitions().Create(callType, false);
				break;
			}
			// Both a null call and a rejected Add end at the same message.
			if (call != null && this.handler.GetCommand().GetCallDefinitions().Add(call))
			{
				// Call nodes are built by CreateNode, not from a Name.
				TreeNode callNode = this.CreateNode(call);
				this.tree.SelectedNode.Nodes.Add(callNode);
				this.tree.SelectedNode.Expand();
				this.tree.SelectedNode = callNode;
				return;
			}
			Messages.Show(this, ResourceText.GetText(5651));
		}
	}

	/// <summary>
	/// Adds an analog or digital setting to the selected signal, depending on which menu item was
	/// clicked. Only analogItem gives analog; any other item from this menu gives digital.
	/// </summary>
	private void AddSignalSetting_Click(object sender, EventArgs e)
	{
		ToolStripMenuItem item = sender as ToolStripMenuItem;
		// The selected node has to be a direct child of signalSection, meaning a signal node
		// rather than a setting or a section.
		if (item != null && this.tree.SelectedNode.Parent != null && this.tree.SelectedNode.Parent.Equals(this.signalSection))
		{
			TreeNode signalNode = this.tree.SelectedNode;
			// Signal lookup by node text, as in AddItem_Click.
			SignalDescriptor signal = this.handler.GetCommand().GetSignalSettings()[signalNode.Text];
			if (signal != null)
			{
				SignalSetting setting = signal.GetHolder().CreateSetting();
				if (item.Equals(this.analogItem))
				{
					setting.SetSignalType(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog);
					// Same highest-supported rule as elsewhere: four, else three, else two, else
					// the default from CreateSetting.
					if (this.GetHandler().GetCallOptions().GetFeatureFlags().SupportsFourPowerLevels())
					{
						setting.SetPowerLevel(4);
					}
					else
					{
						if (this.GetHandler().GetCallOptions().GetFeatureFlags().SupportsThreePowerLevels())
						{
							setting.SetPowerLevel(3);
						}
						else
						{
							if (this.GetHandler().GetCallOptions().GetFeatureFlags().SupportsTwoPowerLevels())
							{
								setting.SetPowerLevel(2);
							}
						}
					}
				}
				else
				{
					setting.SetSignalType(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital);
					if (this.GetHandler().GetCallOptions().GetFeatureFlags().SupportsFourPowerLevels())
					{
						setting.SetPowerLevel(4);
					}
					else
					{
						if (this.GetHandler().GetCallOptions().GetFeatureFlags().SupportsThreePowerLevels())
						{
							setting.SetPowerLevel(3);
						}
						else
						{
							if (this.GetHandler().GetCallOptions().GetFeatureFlags().SupportsTwoPowerLevels())
							{
								setting.SetPowerLevel(2);
							}
						}
					}
				}
				// Only a setting accepted by the signal's holder gets a tree node; the node is
				// added under the signal node and then selected.
				if (setting != null && signal.GetHolder().AddSetting(setting))
				{
					TreeNode settingNode = this.CreateNode(setting);
					signalNode.Nodes.Add(settingNode);
					signalNode.Expand();
					this.tree.SelectedNode = settingNode;
					return;
				}
				// Setting rejected by the holder. The message below covers a signal that could not
				// be found.
				Messages.Show(this, ResourceText.GetText(5652));
				return;
			}
			Messages.Show(this, ResourceText.GetText(5651));
		}
	}

	/// <summary>
	/// Pastes the clipboard content when the last clipboard operation was Copy; any other operation
	/// adds nothing. A signal is pasted into the signal section whatever node is selected, and a
	/// setting is pasted into the signal named by the selected node.
	/// </summary>
	private void Paste_Click(object sender, EventArgs e)
	{
		if (AppConstants.GetClipboard().GetData() is SignalDescriptor)
		{
			// The stored object is cloned again, so each paste adds the result of a fresh Clone
			// call rather than the clipboard object itself.
			SignalDescriptor signal = (AppConstants.GetClipboard().GetData() as SignalDescriptor).Clone() as SignalDescriptor;
			// The operation check comes before Add, so when the operation is not Copy the
			// collection is not touched.
			if (AppConstants.GetClipboard().GetOperation() == ClipboardOperation.Copy && this.handler.GetCommand().GetSignalSettings().Add(signal))
			{
				TreeNode signalNode = new TreeNode(signal.Name);
				signalNode.ImageIndex = 9;
				signalNode.SelectedImageIndex = 9;
				// The pasted signal gets the same icon as a new one. AddSettingNodes then builds
				// child nodes for the settings the clone carries.
				this.signalSection.Nodes.Add(signalNode);
				this.AddSettingNodes(signalNode);
				this.tree.SelectedNode = signalNode;
				this.tree.SelectedNode.Expand();
				return;
			}
		}
		else
		{
			if (AppConstants.GetClipboard().GetData() is SignalSetting)
			{
				// Assumes the selected node is a signal node. If its text names no signal, the
				// paste does nothing.
				TreeNode signalNode = this.tree.SelectedNode;
				SignalDescriptor signal = this.handler.GetCommand().GetSignalSettings()[signalNode.Text];
				if (signal != null)
				{
					SignalSetting setting = AppConstants.GetClipboard().GetData() as SignalSetting;
					if (setting != null)
					{
						// Clone only when the cast succeeded, so a null setting is passed on to
						// AddSetting as it is.
						setting = (setting.Clone() as SignalSetting);
					}
					// No message is shown when the paste is refused.
					if (AppConstants.GetClipboard().GetOperation() == ClipboardOperation.Copy && signal.GetHolder().AddSetting(setting))
					{
						TreeNode settingNode = this.CreateNode(setting);
						signalNode.Nodes.Add(settingNode);
						signalNode.Expand();
						this.tree.SelectedNode = settingNode;
						return;
					}
				}
			}
		}
	}

	/// <summary>
	/// Copies the selected signal or setting to the clipboard as a Clone tagged with the Copy
	/// operation. Nodes without a parent, such as section nodes, are skipped.
	/// </summary>
	private void Copy_Click(object sender, EventArgs e)
	{
		if (this.tree.SelectedNode != null && this.tree.SelectedNode.Parent != null)
		{
			// Direct children of signalSection are signals, looked up by node text.
			if (this.tree.SelectedNode.Parent.Equals(this.signalSection))
			{
				AppConstants.GetClipboard().SetData(ClipboardOperation.Copy, this.handler.GetCommand().GetSignalSettings()[this.tree.SelectedNode.Text].Clone());
				return;
			}
			// Grandchildren of signalSection are settings. The parent's text selects the signal,
			// and the node's own text is passed to FindSetting on that signal's holder.
			if (this.tree.SelectedNode.Parent.Parent != null && this.tree.SelectedNode.Parent.Parent.Equals(this.signalSection))
			{
				AppConstants.GetClipboard().SetData(ClipboardOperation.Copy, this.handler.GetCommand().GetSignalSettings()[this.tree.SelectedNode.Parent.Text].GetHolder().FindSetting(this.tree.SelectedNode.Text).Clone());
				return;
			}
		}
	}
}
