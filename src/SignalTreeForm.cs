using BFDX.DP015P2.BaseClass.Datas;
using System;
using System.Linq;
using System.Windows.Forms;

public sealed partial class SignalTreeForm : Form
{
	/// <summary>
	/// Adds a new entry under the selected section node; which section is selected decides the
	/// entry type. Each branch adds the tree node only after the data model accepts the entry, so
	/// the tree never shows an entry the model refused, and a refusal shows message 5651 instead.
	/// </summary>
	private void AddItem_Click(object sender, EventArgs e)
	{
		// Sections are matched by reference to the fixed section nodes, so a node at any other
		// depth falls through every branch and nothing is added.
		if (this.adc.SelectedNode.Equals(this.abf))
		{
			DeviceEntry device = new DeviceEntry();
			if (device != null)
			{
				if (this.zg.GetCommand().GetProfileTable().Add(device))
				{
					TreeNode deviceNode = new TreeNode(device.Name);
					this.adc.SelectedNode.Nodes.Add(deviceNode);
					this.adc.SelectedNode.Expand();
					// Selecting the new node moves the selection off the section, so a second
					// click on Add now goes down a different branch.
					this.adc.SelectedNode = deviceNode;
					return;
				}
			}
			nr.dtd(this, ResourceText.GetText(5651));
			return;
		}
		if (this.adc.SelectedNode.Equals(this.abg))
		{
			Profile profile = new Profile();
			if (profile != null)
			{
				if (this.zg.GetCommand().GetProfileTable().Add(profile))
				{
					TreeNode profileNode = new TreeNode(profile.Name);
					this.adc.SelectedNode.Nodes.Add(profileNode);
					this.adc.SelectedNode.Expand();
					this.adc.SelectedNode = profileNode;
					return;
				}
			}
			nr.dtd(this, ResourceText.GetText(5651));
			return;
		}
		if (this.adc.SelectedNode.Equals(this.abk))
		{
			IoEntry ioEntry = new IoEntry();
			if (ioEntry != null)
			{
				if (this.zg.GetCommand().GetIoEntries().Add(ioEntry))
				{
					TreeNode ioNode = new TreeNode(ioEntry.Name);
					this.adc.SelectedNode.Nodes.Add(ioNode);
					this.adc.SelectedNode.Expand();
					this.adc.SelectedNode = ioNode;
					return;
				}
			}
			nr.dtd(this, ResourceText.GetText(5651));
			return;
		}
		// Unlike the other sections, this branch first asks the model whether another signal may
		// be added; when that check fails, the click does nothing and shows no message.
		if (this.adc.SelectedNode.Equals(this.abl))
		{
			if (this.zg.GetCommand().GetSignalSettings().HasRoom(1))
			{
				SignalDescriptor signal = this.zg.GetCommand().GetSignalSettings().CreateDescriptor();
				if (signal != null)
				{
					if (this.zg.GetCommand().GetSignalSettings().Add(signal))
					{
						// Signal nodes use image 9 for both states, the same icon Paste_Click
						// gives pasted signals, so both paths produce matching nodes.
						TreeNode signalNode = new TreeNode(signal.Name);
						signalNode.ImageIndex = 9;
						signalNode.SelectedImageIndex = 9;
						SignalSetting setting = signal.GetHolder().GetSetting();
						// The setting is used here before the null check below, so that check
						// cannot prevent a failure if the factory returns null.
						setting.SetSignalType(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital);
						if (setting != null)
						{
							// The signal itself is already stored at this point; if its first
							// setting is refused, the signal node is still added, just without a
							// child.
							if (signal.GetHolder().SetSetting(setting))
							{
								TreeNode settingNode = this.aed(setting);
								signalNode.Nodes.Add(settingNode);
							}
						}
						// The node goes straight under the signals section rather than the
						// selected node, and is not expanded, unlike the other branches.
						this.abl.Nodes.Add(signalNode);
						this.adc.SelectedNode = signalNode;
						return;
					}
				}
				nr.dtd(this, ResourceText.GetText(5651));
			}
		}
		else
		{
			if (this.adc.SelectedNode.Equals(this.abm))
			{
				GroupEntry group = new GroupEntry();
				if (group != null && this.zg.GetCommand().GetGroups().Add(group))
				{
					TreeNode groupNode = new TreeNode(group.Name);
					this.adc.SelectedNode.Nodes.Add(groupNode);
					this.adc.SelectedNode.Expand();
					this.adc.SelectedNode = groupNode;
					return;
				}
				nr.dtd(this, ResourceText.GetText(5651));
				return;
			}
			// A direct child of the signals section is a single signal, so Add on it creates a new
			// setting for that signal rather than a new signal.
			if (this.adc.SelectedNode.Parent != null && this.adc.SelectedNode.Parent.Equals(this.abl))
			{
				TreeNode signalNode = this.adc.SelectedNode;
				// The signal is looked up by the node's text, so the node text has to stay equal
				// to the key the model uses for that signal.
				SignalDescriptor signal = this.zg.GetCommand().GetSignalSettings()[signalNode.Text];
				if (signal != null)
				{
					SignalSetting setting = signal.GetHolder().GetSetting();
					setting.SetSignalType(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital);
					// The new setting points at the first IO entry and the first call definition;
					// First throws if either list is empty, so both lists must hold an entry
					// before this runs.
					setting.SetIoEntryId(this.aed().GetCommand().GetIoEntries().GetAll().First<IoEntry>().ID);
					setting.SetCallDefinitionId(this.aed().GetCommand().GetCallDefinitions().GetAll().First<CallDefinition>().ID);
					// Checked in order, so the first capability that holds wins: 4 beats 3, and 3
					// beats 2. When none holds, the factory's value stays.
					if (this.aed().GetCallOptions().GetFeatureFlags().SupportsFourPowerLevels())
					{
						setting.SetPowerLevel(4);
					}
					else
					{
						if (this.aed().GetCallOptions().GetFeatureFlags().SupportsThreePowerLevels())
						{
							setting.SetPowerLevel(3);
						}
						else
						{
							if (this.aed().GetCallOptions().GetFeatureFlags().SupportsTwoPowerLevels())
							{
								setting.SetPowerLevel(2);
							}
						}
					}
					// Without the customize option, both text fields are set to the same resource
					// string.
					if (!this.aed().GetCommand().GetProductContext().GetFunctionOption().CustomizeEnable)
					{
						setting.__ndca0f8b447f2ab0142695f30(ResourceStrings.Get(2836194));
						setting.__n7b0a76a813f274ab5f20838b(ResourceStrings.Get(2836194));
					}
					if (setting != null && signal.GetHolder().SetSetting(setting))
					{
						TreeNode settingNode = this.aed(setting);
						signalNode.Nodes.Add(settingNode);
						signalNode.Expand();
						this.adc.SelectedNode = settingNode;
						return;
					}
					// Message 5652 is for a setting refused by its signal; 5651 is for a failure
					// at the signal or section level.
					nr.dtd(this, ResourceText.GetText(5652));
					return;
				}
				nr.dtd(this, ResourceText.GetText(5651));
				return;
			}
			else
			{
				if (this.adc.SelectedNode.Equals(this.abo))
				{
					AlarmEntry alarm = new AlarmEntry();
					if (alarm != null && this.zg.GetCommand().GetAlarmEntries().Add(alarm))
					{
						TreeNode alarmNode = new TreeNode(alarm.Name);
						this.adc.SelectedNode.Nodes.Add(alarmNode);
						this.adc.SelectedNode.Expand();
						this.adc.SelectedNode = alarmNode;
						return;
					}
					nr.dtd(this, ResourceText.GetText(5651));
					return;
				}
				else
				{
					if (this.adc.SelectedNode.Equals(this.abq))
					{
						LimitEntry limit = new LimitEntry();
						if (limit != null && this.zg.GetCommand().GetLimitEntries().Add(limit))
						{
							TreeNode limitNode = new TreeNode(limit.Name);
							this.adc.SelectedNode.Nodes.Add(limitNode);
							this.adc.SelectedNode.Expand();
							this.adc.SelectedNode = limitNode;
							return;
						}
						nr.dtd(this, ResourceText.GetText(5651));
						return;
					}
					else
					{
						if (this.adc.SelectedNode.Equals(this.abr))
						{
							ScaleEntry scale = new ScaleEntry();
							if (scale != null && this.zg.GetCommand().GetScaleEntries().Add(scale))
							{
								TreeNode scaleNode = new TreeNode(scale.Name);
								this.adc.SelectedNode.Nodes.Add(scaleNode);
								this.adc.SelectedNode.Expand();
								this.adc.SelectedNode = scaleNode;
								return;
							}
							nr.dtd(this, ResourceText.GetText(5651));
							return;
						}
						else
						{
							if (this.adc.SelectedNode.Equals(this.abs))
							{
								UnitEntry unit = new UnitEntry();
								if (unit != null && this.zg.GetCommand().GetUnitEntries().Add(unit))
								{
									TreeNode unitNode = new TreeNode(unit.Name);
									this.adc.SelectedNode.Nodes.Add(unitNode);
									this.adc.SelectedNode.Expand();
									this.adc.SelectedNode = unitNode;
									return;
								}
								nr.dtd(this, ResourceText.GetText(5651));
								return;
							}
							else
							{
								if (this.adc.SelectedNode.Equals(this.abw))
								{
									TriggerEntry trigger = new TriggerEntry();
									if (trigger != null && this.zg.GetCommand().GetTriggerEntries().Add(trigger))
									{
										TreeNode triggerNode = new TreeNode(trigger.Name);
										this.adc.SelectedNode.Nodes.Add(triggerNode);
										this.adc.SelectedNode.Expand();
										this.adc.SelectedNode = triggerNode;
										return;
									}
									nr.dtd(this, ResourceText.GetText(5651));
									return;
								}
								else
								{
									if (this.adc.SelectedNode.Equals(this.abx))
									{
										FilterEntry filter = new FilterEntry();
										if (filter != null && this.zg.GetCommand().GetFilterEntries().Add(filter))
										{
											TreeNode filterNode = new TreeNode(filter.Name);
											this.adc.SelectedNode.Nodes.Add(filterNode);
											this.adc.SelectedNode.Expand();
											this.adc.SelectedNode = filterNode;
											return;
										}
										nr.dtd(this, ResourceText.GetText(5651));
										return;
									}
									else
									{
										if (this.adc.SelectedNode.Equals(this.abz))
										{
											SortableRecord record = new SortableRecord();
											if (record != null && this.zg.GetCommand().GetSortableRecords().Add(record))
											{
												TreeNode recordNode = new TreeNode(record.GetTitle());
												this.adc.SelectedNode.Nodes.Add(recordNode);
												this.adc.SelectedNode.Expand();
												this.adc.SelectedNode = recordNode;
												return;
											}
											nr.dtd(this, ResourceText.GetText(5651));
											return;
										}
										else
										{
											if (this.adc.SelectedNode.Equals(this.aca))
											{
												CounterEntry counter = new CounterEntry();
												if (counter != null && this.zg.GetCommand().GetCounterEntries().Add(counter))
												{
													TreeNode counterNode = new TreeNode(counter.Name);
													this.adc.SelectedNode.Nodes.Add(counterNode);
													this.adc.SelectedNode.Expand();
													this.adc.SelectedNode = counterNode;
													return;
												}
												nr.dtd(this, ResourceText.GetText(5651));
												return;
											}
											else
											{
												if (this.adc.SelectedNode.Equals(this.acb))
												{
													ValueEntry value = new ValueEntry();
													if (value != null && this.zg.GetCommand().GetValueEntries().Add(value))
													{
														TreeNode valueNode = new TreeNode(value.Name);
														this.adc.SelectedNode.Nodes.Add(valueNode);
														this.adc.SelectedNode.Expand();
														this.adc.SelectedNode = valueNode;
														return;
													}
													nr.dtd(this, ResourceText.GetText(5651));
													return;
												}
												else
												{
													if (this.adc.SelectedNode.Equals(this.acc))
													{
														PortEntry port = new PortEntry();
														if (port != null && this.zg.GetCommand().GetPortEntries().Add(port))
														{
															TreeNode portNode = new TreeNode(port.Name);
															this.adc.SelectedNode.Nodes.Add(portNode);
															this.adc.SelectedNode.Expand();
															this.adc.SelectedNode = portNode;
															return;
														}
														nr.dtd(this, ResourceText.GetText(5651));
														return;
													}
													else
													{
														if (this.adc.SelectedNode.Equals(this.acd))
														{
															SensorEntry sensor = new SensorEntry();
															if (sensor != null && this.zg.GetCommand().GetSensorEntries().Add(sensor))
															{
																TreeNode sensorNode = new TreeNode(sensor.Name);
																this.adc.SelectedNode.Nodes.Add(sensorNode);
																this.adc.SelectedNode.Expand();
																this.adc.SelectedNode = sensorNode;
																return;
															}
															nr.dtd(this, ResourceText.GetText(5651));
															return;
														}
														else
														{
															if (this.adc.SelectedNode.Equals(this.ach))
															{
																RelayEntry relay = new RelayEntry();
																if (relay != null && this.zg.GetCommand().GetRelayEntries().Add(relay))
																{
																	TreeNode relayNode = new TreeNode(relay.Name);
																	this.adc.SelectedNode.Nodes.Add(relayNode);
																	this.adc.SelectedNode.Expand();
																	this.adc.SelectedNode = relayNode;
																	return;
																}
																nr.dtd(this, ResourceText.GetText(5651));
																return;
															}
															else
															{
																if (this.adc.SelectedNode.Equals(this.acj))
																{
																	PulseEntry pulse = new PulseEntry();
																	if (pulse != null && this.zg.GetCommand().GetPulseEntries().Add(pulse))
																	{
																		TreeNode pulseNode = new TreeNode(pulse.Name);
																		this.adc.SelectedNode.Nodes.Add(pulseNode);
																		this.adc.SelectedNode.Expand();
																		this.adc.SelectedNode = pulseNode;
																		return;
																	}
																	nr.dtd(this, ResourceText.GetText(5651));
																	return;
																}
																else
																{
																	if (this.adc.SelectedNode.Equals(this.ack))
																	{
																		ChannelEntry channel = new ChannelEntry();
																		if (channel != null && this.zg.GetCommand().GetChannelEntries().Add(channel))
																		{
																			TreeNode channelNode = new TreeNode(channel.Name);
																			this.adc.SelectedNode.Nodes.Add(channelNode);
																			this.adc.SelectedNode.Expand();
																			this.adc.SelectedNode = channelNode;
																			return;
																		}
																		nr.dtd(this, ResourceText.GetText(5651));
																		return;
																	}
																	else
																	{
																		if (this.adc.SelectedNode.Equals(this.acl))
																		{
																			GateEntry gate = new GateEntry();
																			if (gate != null && this.zg.GetCommand().GetGateEntries().Add(gate))
																			{
																				TreeNode gateNode = new TreeNode(gate.Name);
																				this.adc.SelectedNode.Nodes.Add(gateNode);
																				this.adc.SelectedNode.Expand();
																				this.adc.SelectedNode = gateNode;
																				return;
																			}
																			nr.dtd(this, ResourceText.GetText(5651));
																			return;
																		}
																		else
																		{
																			if (this.adc.SelectedNode.Equals(this.acm))
																			{
																				PointEntry point = new PointEntry();
																				if (point != null && this.zg.GetCommand().GetPointEntries().Add(point))
																				{
																					TreeNode pointNode = new TreeNode(point.Name);
																					this.adc.SelectedNode.Nodes.Add(pointNode);
																					this.adc.SelectedNode.Expand();
																					this.adc.SelectedNode = pointNode;
																					return;
																				}
																				nr.dtd(this, ResourceText.GetText(5651));
																				return;
																			}
																			else
																			{
																				if (this.adc.SelectedNode.Equals(this.acn))
																				{
																					ProfileEntry profileEntry = new ProfileEntry();
																					if (profileEntry != null && this.zg.GetCommand().GetProfileEntries().Add(profileEntry))
																					{
																						TreeNode profileEntryNode = new TreeNode(profileEntry.Name);
																						this.adc.SelectedNode.Nodes.Add(profileEntryNode);
																						this.adc.SelectedNode.Expand();
																						this.adc.SelectedNode = profileEntryNode;
																						return;
																					}
																					nr.dtd(this, ResourceText.GetText(5651));
																					return;
																				}
																				else
																				{
																					if (this.adc.SelectedNode.Equals(this.aco))
																					{
																						RecipeEntry recipe = new RecipeEntry();
																						if (recipe != null && this.zg.GetCommand().Add(recipe))
																						{
																							TreeNode recipeNode = this.aed(recipe);
																							this.adc.SelectedNode.Nodes.Add(recipeNode);
																							this.adc.SelectedNode.Expand();
																							this.adc.SelectedNode = recipeNode;
																							return;
																						}
																						nr.dtd(this, ResourceText.GetText(5651));
																						return;
																					}
																					else
																					{
																						if (this.adc.SelectedNode.Equals(this.acs))
																						{
																							// The new range starts at the model's current value
																							// and spans 10 above it; a value of 25 gives a range
																							// from 25 to 35.
																							PriceRangeList priceRange = new PriceRangeList((decimal)this.zg.GetCommand().GetProductContext().GetBand().GetMin(), (decimal)this.zg.GetCommand().GetProductContext().GetBand().GetMin() + 10.0m);
																							if (priceRange != null && this.zg.GetCommand().Add(priceRange))
																							{
																								TreeNode priceRangeNode = this.aed(priceRange);
																								this.adc.SelectedNode.Nodes.Add(priceRangeNode);
																								this.adc.SelectedNode.Expand();
																								this.adc.SelectedNode = priceRangeNode;
																								return;
																							}
																							nr.dtd(this, ResourceText.GetText(5651));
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
	/// Handles every item in the call-type menu. The clicked item decides the call type, and any
	/// other sender leaves without a change.
	/// </summary>
	private void AddCall_Click(object sender, EventArgs e)
	{
		ToolStripMenuItem item = null;
		// Parent is read without a null check, so this handler assumes the selected node is never
		// a root node.
		if (this.adc.SelectedNode.Parent.Equals(this.abh))
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
			item = menuItem;
			if (item != null)
			{
				BFDX.DP015P2.BaseClass.Datas.CallTypes callType;
				if (item.Equals(this.adj))
				{
					callType = BFDX.DP015P2.BaseClass.Datas.CallTypes.Group;
				}
				else
				{
					if (item.Equals(this.adk))
					{
						callType = BFDX.DP015P2.BaseClass.Datas.CallTypes.Private;
					}
					else
					{
						if (item.Equals(this.adl))
						{
							callType = BFDX.DP015P2.BaseClass.Datas.CallTypes.All;
						}
						else
						{
							if (item.Equals(this.adm))
							{
								callType = BFDX.DP015P2.BaseClass.Datas.CallTypes.Dispatch;
							}
							else
							{
								if (item.Equals(this.adx))
								{
									callType = BFDX.DP015P2.BaseClass.Datas.CallTypes.Repeater;
								}
								else
								{
									if (item.Equals(this.adn))
									{
										callType = BFDX.DP015P2.BaseClass.Datas.CallTypes.PC;
									}
									else
									{
										return;
									}
								}
							}
						}
					}
				}
				// The call is added only when the selected node is this one call section. The
				// earlier parent check alone does not add anything.
				if (this.adc.SelectedNode.Equals(this.abj))
				{
					this.AddCall(callType);
				}
			}
		}
	}

	/// <summary>
	/// Adds a call of the given type to the selected node, but only when the model allows another
	/// call. When it does not, nothing happens and no message is shown.
	/// </summary>
	private void AddCall(BFDX.DP015P2.BaseClass.Datas.CallTypes callType)
	{
		if (this.zg.GetCommand().GetCallDefinitions().HasRoom())
		{
			CallDefinition call = null;
			// Only the listed call types reach the factory. Any other value leaves the call null,
			// so the failure message is shown.
			switch (callType)
			{
			case BFDX.DP015P2.BaseClass.Datas.CallTypes.Group:
			case BFDX.DP015P2.BaseClass.Datas.CallTypes.Private:
			case BFDX.DP015P2.BaseClass.Datas.CallTypes.All:
			case BFDX.DP015P2.BaseClass.Datas.CallTypes.Dispatch:
			case BFDX.DP015P2.BaseClass.Datas.CallTypes.Repeater:
			case BFDX.DP015P2.BaseClass.Datas.CallTypes.PC:
				call = this.zg.GetCommand().GetCallDefinitions().Create(callType, false);
				break;
			}
			if (call != null && this.zg.GetCommand().GetCallDefinitions().Add(call))
			{
				TreeNode callNode = this.aed(call);
				this.adc.SelectedNode.Nodes.Add(callNode);
				this.adc.SelectedNode.Expand();
				this.adc.SelectedNode = callNode;
				return;
			}
			nr.dtd(this, ResourceText.GetText(5651));
		}
	}

	/// <summary>
	/// Adds an analog setting when the item is the analog entry, and a digital setting for any
	/// other item, to the signal selected under the signals section.
	/// </summary>
	private void AddSignalSetting_Click(object sender, EventArgs e)
	{
		ToolStripMenuItem item = null;
		ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
		item = menuItem;
		if (item != null && this.adc.SelectedNode.Parent != null && this.adc.SelectedNode.Parent.Equals(this.abl))
		{
			TreeNode signalNode = this.adc.SelectedNode;
			SignalDescriptor signal = this.zg.GetCommand().GetSignalSettings()[signalNode.Text];
			if (signal != null)
			{
				SignalSetting setting = signal.GetHolder().GetSetting();
				if (item.Equals(this.adz))
				{
					setting.SetSignalType(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog);
					// Uses the same precedence as the digital branch below: 4, then 3, then 2, and
					// no change when none holds.
					if (this.aed().GetCallOptions().GetFeatureFlags().SupportsFourPowerLevels())
					{
						setting.SetPowerLevel(4);
					}
					else
					{
						if (this.aed().GetCallOptions().GetFeatureFlags().SupportsThreePowerLevels())
						{
							setting.SetPowerLevel(3);
						}
						else
						{
							if (this.aed().GetCallOptions().GetFeatureFlags().SupportsTwoPowerLevels())
							{
								setting.SetPowerLevel(2);
							}
						}
					}
				}
				else
				{
					setting.SetSignalType(BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital);
					if (this.aed().GetCallOptions().GetFeatureFlags().SupportsFourPowerLevels())
					{
						setting.SetPowerLevel(4);
					}
					else
					{
						if (this.aed().GetCallOptions().GetFeatureFlags().SupportsThreePowerLevels())
						{
							setting.SetPowerLevel(3);
						}
						else
						{
							if (this.aed().GetCallOptions().GetFeatureFlags().SupportsTwoPowerLevels())
							{
								setting.SetPowerLevel(2);
							}
						}
					}
				}
				if (setting != null && signal.GetHolder().SetSetting(setting))
				{
					TreeNode settingNode = this.aed(setting);
					signalNode.Nodes.Add(settingNode);
					signalNode.Expand();
					this.adc.SelectedNode = settingNode;
					return;
				}
				nr.dtd(this, ResourceText.GetText(5652));
				return;
			}
			nr.dtd(this, ResourceText.GetText(5651));
		}
	}

	/// <summary>
	/// Pastes a clone of the clipboard object, so later edits to the pasted copy do not change the
	/// copied original. Only a Copy operation pastes; anything else does nothing.
	/// </summary>
	private void Paste_Click(object sender, EventArgs e)
	{
		if (AppConstants.ctd().hhm() is SignalDescriptor)
		{
			SignalDescriptor signal = (AppConstants.ctd().hhm() as SignalDescriptor).Clone() as SignalDescriptor;
			// The signal is added to the model first, and its tree node is built only after the
			// model accepts it, keeping tree and model in step.
			if (AppConstants.ctd().elq() == ClipboardOperation.Copy && this.zg.GetCommand().GetSignalSettings().Add(signal))
			{
				TreeNode signalNode = new TreeNode(signal.Name);
				signalNode.ImageIndex = 9;
				signalNode.SelectedImageIndex = 9;
				this.abl.Nodes.Add(signalNode);
				// Called with the fresh node to fill in its children from the pasted signal before
				// it is selected and expanded.
				this.aed(signalNode);
				this.adc.SelectedNode = signalNode;
				this.adc.SelectedNode.Expand();
				return;
			}
		}
		else
		{
			if (AppConstants.ctd().hhm() is SignalSetting)
			{
				// A pasted setting goes to the signal named by the selected node's text; if that
				// text matches no signal, the paste is ignored.
				TreeNode signalNode = this.adc.SelectedNode;
				SignalDescriptor signal = this.zg.GetCommand().GetSignalSettings()[signalNode.Text];
				if (signal != null)
				{
					SignalSetting setting = AppConstants.ctd().hhm() as SignalSetting;
					if (setting != null)
					{
						// A clipboard object that is not a setting leaves this null, and it is
						// passed on without a further check.
						setting = (setting.Clone() as SignalSetting);
					}
					if (AppConstants.ctd().elq() == ClipboardOperation.Copy && signal.GetHolder().SetSetting(setting))
					{
						TreeNode settingNode = this.aed(setting);
						signalNode.Nodes.Add(settingNode);
						signalNode.Expand();
						this.adc.SelectedNode = settingNode;
						return;
					}
				}
			}
		}
	}

	/// <summary>
	/// The node depth decides what is copied. A child of the signals section copies a whole signal,
	/// and a grandchild copies one of its settings, found by the parent's and its own node texts.
	/// </summary>
	private void Copy_Click(object sender, EventArgs e)
	{
		if (this.adc.SelectedNode != null && this.adc.SelectedNode.Parent != null)
		{
			if (this.adc.SelectedNode.Parent.Equals(this.abl))
			{
				// A clone is stored, so editing the source after copying does not change what is
				// pasted. An indexer that returns null for an unknown text would throw here.
				AppConstants.ctd().elq(ClipboardOperation.Copy, this.zg.GetCommand().GetSignalSettings()[this.adc.SelectedNode.Text].Clone());
				return;
			}
			if (this.adc.SelectedNode.Parent.Parent != null && this.adc.SelectedNode.Parent.Parent.Equals(this.abl))
			{
				AppConstants.ctd().elq(ClipboardOperation.Copy, this.zg.GetCommand().GetSignalSettings()[this.adc.SelectedNode.Parent.Text].GetHolder().dtj(this.adc.SelectedNode.Text).Clone());
				return;
			}
		}
	}
}
