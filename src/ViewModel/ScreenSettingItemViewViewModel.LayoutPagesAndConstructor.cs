/*
 * Lets the view bind to screen settings as integer selection indexes and text values, and turns
 * each value into changes on setting objects held in fields of the partial class. Those objects
 * cover toolbar button entries, acquisition condition modes, window positions, the toolbar dock
 * area, zoom, the text annotation tab and default page selections. Getters fall back to fixed
 * defaults when their setting object is null, but most setters write to it directly, so the fields
 * must be populated before the view writes back. The constructor initializes from the model and
 * then listens for its "PreparePage" notification to reload base properties. Two list-box handlers
 * reorder sort items and rewrite the comma-joined sort order string.
 */
namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model;
	using Dradevio.Consoles.DomainExtenders.Settings.ImageAcquisitionDomainExtender;
	using Dradevio.Consoles.DomainExtenders.Settings.IQBoyDomainExtender;
	using Dradevio.Platform.Domains.Settings.ImageAcquisitionConditionSettingDomain;
	using Dradevio.Platform.Domains.Settings.ImageAcquisitionDomain;
	using Dradevio.Platform.Plugins.Settings.LayoutPlugin;
	using Dradevio.Platform.Viewers.Settings.ViewerDomain;
	using Dradevio.Viewers.DomainExtenders.Settings.ViewerGeneralDomainExtender;
	using Dradevio.Viewers.DomainExtenders.Settings.ViewerTextAnnotationDomainExtender;

	public partial class ScreenSettingItemViewViewModel : INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// Turns the RequestViewer toolbar entry into a three-state selection. It reads 0 when
		/// there is no arrangement setting or no matching entry, 1 when the entry is constantly
		/// displayed, and 2 when the entry exists but is not constantly displayed. Only the first
		/// entry with that Id is looked at.
		/// </summary>
		public int ButtonDisplayViewerScreen
		{
			get
			{
				if (this._uiArrangementInfoSetting != null)
				{
					ToolBarUiArrangementInfo toolbarInfo = this._uiArrangementInfoSetting.ToolBarUiArrangementList
						.Where(c => c.Id == (int)ToolBarButton.RequestViewer)
						.FirstOrDefault();

					if (toolbarInfo == null) return 0;

					else if (toolbarInfo.IsConstantlyDisplay)
						return 1;
					else
						return 2;
				}
				else
					return 0;
			}
			set
			{
				if (this._uiArrangementInfoSetting != null)
				{
					ToolBarUiArrangementInfo toolbarInfo = this._uiArrangementInfoSetting.ToolBarUiArrangementList
						.Where(c => c.Id == (int)ToolBarButton.RequestViewer)
						.FirstOrDefault();

					if (toolbarInfo != null)
					{
						// For 0 the entry is removed from the list, and the flag assignment below
						// then changes only the removed object.
						if (value == 0)
							this._uiArrangementInfoSetting.ToolBarUiArrangementList.Remove(toolbarInfo);
						
						if (value == 1)
							toolbarInfo.IsConstantlyDisplay = true;
						else
							toolbarInfo.IsConstantlyDisplay = false;
					}
					else
					{
						// When there is no entry, 1 or 2 adds one at Order 5 with the same parent
						// and toolbar position values used for the other buttons. Value 0 and any
						// other value leave the list unchanged.
						if (value == 1)
						{
							this._uiArrangementInfoSetting.ToolBarUiArrangementList.Add(
								new ToolBarUiArrangementInfo()
								{ 
									Id = (int)ToolBarButton.RequestViewer,
									IsConstantlyDisplay = true,
									Order = 5,
									ParentUiTypeName = "ImageAcquisitionDomain",
									ToolBarPosition = "Fuction"
								});
						}
						else if (value == 2)
						{
							this._uiArrangementInfoSetting.ToolBarUiArrangementList.Add(
								new ToolBarUiArrangementInfo()
								{
									Id = (int)ToolBarButton.RequestViewer,
									IsConstantlyDisplay = false,
									Order = 5,
									ParentUiTypeName = "ImageAcquisitionDomain",
									ToolBarPosition = "Fuction"
								});
						}
					}
				}
			}
		}

		/// <summary>
		/// Uses the same 0/1/2 mapping and add/remove rules as ButtonDisplayViewerScreen, here for
		/// the SuspendExposure entry, which is created with Order 2.
		/// </summary>
		public int ButtonDisplaySuspend
		{
			get
			{
				if (this._uiArrangementInfoSetting != null)
				{
					ToolBarUiArrangementInfo info = this._uiArrangementInfoSetting.ToolBarUiArrangementList
						.Where(c => c.Id == (int)ToolBarButton.SuspendExposure)
						.FirstOrDefault();
 
					if (info == null)
						return 0;
					else if (info.IsConstantlyDisplay)
						return 1;
					else
						return 2;
				}
				else
					return 0;
			}
			set
			{
				if (this._uiArrangementInfoSetting != null)
				{
					ToolBarUiArrangementInfo info = this._uiArrangementInfoSetting.ToolBarUiArrangementList
						.Where(c => c.Id == (int)ToolBarButton.SuspendExposure)
						.FirstOrDefault();

					if (info != null)
					{
						if (value == 0)
							this._uiArrangementInfoSetting.ToolBarUiArrangementList.Remove(info);
						
						if (value == 1)
							info.IsConstantlyDisplay = true;
						else
							info.IsConstantlyDisplay = false;
					}
					else
					{
						if (value == 1)
						{
							this._uiArrangementInfoSetting.ToolBarUiArrangementList.Add(
								new ToolBarUiArrangementInfo()
								{
									Id = (int)ToolBarButton.SuspendExposure
									,
									IsConstantlyDisplay = true
									,
									Order = 2
									,
									ParentUiTypeName = "ImageAcquisitionDomain"
									,
									ToolBarPosition = "Fuction"
								});
						}
						else if (value == 2)
						{
							this._uiArrangementInfoSetting.ToolBarUiArrangementList.Add(
								new ToolBarUiArrangementInfo()
								{
									Id = (int)ToolBarButton.SuspendExposure
									,
									IsConstantlyDisplay = false
									,
									Order = 2
									,
									ParentUiTypeName = "ImageAcquisitionDomain"
									,
									ToolBarPosition = "Fuction"
								});
						}
					}
				}
			}
		}

		/// <summary>
		/// Uses the same 0/1/2 mapping and add/remove rules as ButtonDisplayViewerScreen, here for
		/// the EndExposure entry, which is created with Order 3.
		/// </summary>
		public int ButtonDisplayStudyComplete
		{
			get
			{
				if (this._uiArrangementInfoSetting != null)
				{
					ToolBarUiArrangementInfo info = this._uiArrangementInfoSetting.ToolBarUiArrangementList
						.Where(c => c.Id == (int)ToolBarButton.EndExposure)
						.FirstOrDefault();

					if (info == null)
						return 0;
					else if (info.IsConstantlyDisplay)
						return 1;
					else
						return 2;
				}
				else
					return 0;
			}
			set
			{
				if (this._uiArrangementInfoSetting != null)
				{
					ToolBarUiArrangementInfo info = this._uiArrangementInfoSetting.ToolBarUiArrangementList
						.Where(c => c.Id == (int)ToolBarButton.EndExposure)
						.FirstOrDefault();

					if (info != null)
					{
						if (value == 0)
							this._uiArrangementInfoSetting.ToolBarUiArrangementList.Remove(info);
						
						if (value == 1)
							info.IsConstantlyDisplay = true;
						else
							info.IsConstantlyDisplay = false;
					}
					else
					{
						if (value == 1)
						{
							this._uiArrangementInfoSetting.ToolBarUiArrangementList.Add(
								new ToolBarUiArrangementInfo()
								{
									Id = (int)ToolBarButton.EndExposure
									,
									IsConstantlyDisplay = true
									,
									Order = 3
									,
									ParentUiTypeName = "ImageAcquisitionDomain"
									,
									ToolBarPosition = "Fuction"
								});
						}
						else if (value == 2)
						{
							this._uiArrangementInfoSetting.ToolBarUiArrangementList.Add(
								new ToolBarUiArrangementInfo()
								{
									Id = (int)ToolBarButton.EndExposure
									,
									IsConstantlyDisplay = false
									,
									Order = 3
									,
									ParentUiTypeName = "ImageAcquisitionDomain"
									,
									ToolBarPosition = "Fuction"
								});
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads true only when the condition setting's mode is AutoRegist, and false when there is
		/// no condition setting. The setter writes AutoRegist or Manual with no null check, so the
		/// condition setting must exist before a write.
		/// </summary>
		public bool IsPerformAutoRegistration
		{
			get
			{
				if (this._imageAcquisitionConditionSettingInfo != null)
				{
					return this._imageAcquisitionConditionSettingInfo.ExeModeType == IQBoyExeModeType.AutoRegist;
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (value)
					this._imageAcquisitionConditionSettingInfo.ExeModeType = IQBoyExeModeType.AutoRegist;
				else
					this._imageAcquisitionConditionSettingInfo.ExeModeType = IQBoyExeModeType.Manual;
				
			}
		}

		/// <summary>
		/// Reads true when there is no condition setting, and otherwise only when the initial
		/// display type is Previous. Writing false selects Fixed, and like the other condition
		/// setters it needs the setting to be present.
		/// </summary>
		public bool IsPreviousStatusNeeded
		{
			get
			{
				if (this._imageAcquisitionConditionSettingInfo != null)
				{
					return this._imageAcquisitionConditionSettingInfo.InitDisplayType == IQBoyInitDisplayType.Previous;
				}
				else
				{
					return true;
				}
			}
			set
			{
				if (value)
					this._imageAcquisitionConditionSettingInfo.InitDisplayType = IQBoyInitDisplayType.Previous;
				else
					this._imageAcquisitionConditionSettingInfo.InitDisplayType = IQBoyInitDisplayType.Fixed;
				
			}
		}

		/// <summary>
		/// The stored body part number is a 1-based string and this property is a 0-based index:
		/// stored "3" reads as 2, and writing 2 stores "3". An unparsable string or a missing
		/// setting reads as 1, and a write of -1 (no selection) is ignored.
		/// </summary>
		public int DefaultBodyPartNumber
		{
			get
			{
				if (this._imageAcquisitionConditionSettingInfo != null)
				{
					int defaultBodyPartNumber = 0;
					if (int.TryParse(this._imageAcquisitionConditionSettingInfo.DefaultBodyPartNumber, out defaultBodyPartNumber))
						return defaultBodyPartNumber - 1;
					else
						return 1;
				}
				else
				{
					return 1;
				}
			}
			set
			{
				if (value != -1)
				{
					this._imageAcquisitionConditionSettingInfo.DefaultBodyPartNumber = (value + 1).ToString();
				}
			}
		}

		/// <summary>
		/// Returns the selected window's ID. When no window is selected but a layouter setting
		/// exists, it first creates a window with ID 1 and adds it to the window list, so reading
		/// this property can change the setting.
		/// </summary>
		public int WindowID
		{
			get
			{
				if (this._windowInfo != null)
					return this._windowInfo.ID;
				else if (this._externalLayouterSetting != null)
				{
					this._windowInfo = new WindowInfo() { ID = 1 };
					this._externalLayouterSetting.WindowList.Add(this._windowInfo);

					return this._windowInfo.ID;
				}
				else
				{
					return 1;
				}
			}
			// Selects the first window with the given ID, then notifies WindowX and WindowY so the
			// bound coordinates show the newly selected window.
			set
			{
				this._windowInfo = this._externalLayouterSetting.WindowList
					.Where(c => c.ID == value)
					.FirstOrDefault();

				// An ID that is not found adds a new window with that ID.
				if (this._windowInfo == null && this._externalLayouterSetting != null)
				{
					this._windowInfo = new WindowInfo() { ID = value };
					this._externalLayouterSetting.WindowList.Add(this._windowInfo);
				}

				this.OnPropertyChanged("WindowX");
				this.OnPropertyChanged("WindowY");
			}
		}

		/// <summary>
		/// The X coordinate is exposed as text. With no selected window the getter returns an empty
		/// string and the setter does nothing. Empty input stores 1, and any other text goes
		/// through int.Parse, which throws on non-numeric text.
		/// </summary>
		public string WindowX
		{
			get
			{
				if (this._windowInfo != null)
					return this._windowInfo.X.ToString();
				else
					return string.Empty;
			}
			set
			{
				if (this._windowInfo != null)
				{
					if (string.IsNullOrEmpty(value))
						this._windowInfo.X = 1;
					else
						this._windowInfo.X = int.Parse(value);
					// Like every notification here, this is raised only if a property with this
					// name exists, because OnPropertyChanged checks the name first.
					this.OnPropertyChanged("PositionXCaption");
				}
			}
		}

		/// <summary>
		/// Handles the Y coordinate exactly as WindowX handles X, with the same empty-text default
		/// of 1.
		/// </summary>
		public string WindowY
		{
			get
			{
				if (this._windowInfo != null)
					return this._windowInfo.Y.ToString();
				else
					return string.Empty;
			}
			set
			{
				if (this._windowInfo != null)
				{
					if (string.IsNullOrEmpty(value))
						this._windowInfo.Y = 1;
					else
						this._windowInfo.Y = int.Parse(value);
					this.OnPropertyChanged("PositionYCaption");
				}
			}
		}

		/// <summary>
		/// Reading this property also stores the view setting with ViewID 0 and its toolbar area
		/// entry in fields that the setter later uses. The entry is matched by name, lowercased and
		/// trimmed. A left dock reads 0 and a right dock reads 1. Any other dock, or a missing
		/// arrangement, view or area, reads 2.
		/// </summary>
		public int ToolBarDisplay
		{
			get
			{
				if (this._arrayOfDomainViewSetting != null)
				{
					this._domainViewSetting = this._arrayOfDomainViewSetting.DomainViewSettingList
						.Where(c=>c.ViewID==0).FirstOrDefault();

					if (this._domainViewSetting != null)
					{
						this._areaPositionSetting = this._domainViewSetting.PanelLayoutSetting.AreaPositionSettingList
							.Where(c => c.PositionName.ToLower().Trim() == "toolbararea")
							.FirstOrDefault();

						if (this._areaPositionSetting != null)
						{
							DockPositionSetting dock = this._areaPositionSetting.Position as DockPositionSetting;

							if (dock.Dock == PlatformCore.Utilities.DockType.Left)
							{
								return 0;
							}
							else if (dock.Dock == PlatformCore.Utilities.DockType.Right)
							{
								return 1;
							}
							else
							{
								return 2;
							}
						}
						else
							return 2;
					}
					else
					{
						return 2;
					}
				}
				else
				{
					return 2;
				}
			}
			set
			{
				// Works on the area entry and view setting stored by the most recent getter call,
				// not on a fresh lookup.
				if (this._areaPositionSetting != null)
				{
					// Choosing 2, or clearing the selection, removes the toolbar area entry from
					// the layout and forgets it, so a later 0 or 1 adds a new entry.
					if ((value == -1 || value == 2) && this._domainViewSetting.PanelLayoutSetting.AreaPositionSettingList.Count() > 0)
					{
						this._domainViewSetting.PanelLayoutSetting.AreaPositionSettingList.Remove(this._areaPositionSetting);
						this._areaPositionSetting = null;
					}
					else
					{
						// Values 0 and 1 change the dock side of the existing entry in place. Any
						// other value, apart from the removal case above, leaves the entry as it
						// is.
						if (value == 0)
						{
							(this._areaPositionSetting.Position as DockPositionSetting).Dock = PlatformCore.Utilities.DockType.Left;
						}
						else if (value == 1)
						{
							(this._areaPositionSetting.Position as DockPositionSetting).Dock = PlatformCore.Utilities.DockType.Right;
						}
					}
				}
				else
				{
					// With no stored entry, 0 or 1 builds a new ToolbarArea screen entry docked
					// left or right. Values 2 and -1 build nothing, so nothing is inserted.
					if (value == 0)
					{
						this._areaPositionSetting = new AreaPositionSetting()
						{
							PositionName = "ToolbarArea"
							,
							Type = ComponentType.Screen
							,
							Position = new DockPositionSetting()
							{
								Dock = PlatformCore.Utilities.DockType.Left
							}
						};
					}
					else if (value == 1)
					{
						this._areaPositionSetting = new AreaPositionSetting()
						{
							PositionName = "ToolbarArea"
							,
							Type = ComponentType.Screen
							,
							Position = new DockPositionSetting()
							{
								Dock = PlatformCore.Utilities.DockType.Right
							}

						};
					}
					// The new entry is inserted at index 1, right after the first area entry in
					// the list, and is kept in the field for later writes.
					if (this._areaPositionSetting != null)
						this._domainViewSetting.PanelLayoutSetting.AreaPositionSettingList.Insert(1, this._areaPositionSetting);
				}
			}
		}

		/// <summary>
		/// Passes the zoom setting's high definition display mode through unchanged. It reads 0
		/// when there is no zoom setting, and the setter needs the zoom setting to exist.
		/// </summary>
		public int SettingHDDisplay
		{
			get
			{
				if (this._zoomSetting != null)
				{
					return this._zoomSetting.HighDefinitionDispMode;
				}
				else
				{
					return 0;
				}
			}
			set
			{
				this._zoomSetting.HighDefinitionDispMode = value;
			}
		}

		/// <summary>
		/// The stored tab number is 1-based and the property is 0-based, so TabNumber 3 reads as 2.
		/// It reads 0 with no setting, and a write of -1 is ignored.
		/// </summary>
		public int TabSettingTextAnnotation
		{
			get
			{
				if (this._textAnnotationSetting != null)
					return this._textAnnotationSetting.TabNumber - 1;
				else
					return 0;
			}
			set
			{
				if (value != -1)
					this._textAnnotationSetting.TabNumber = value + 1;
			}
		}

		/// <summary>
		/// Value 0 means PreviousPage and 1 means AcceptPage. Any other stored start type also
		/// reads as 1, a missing setting reads as 0, and written values other than 0 and 1 are
		/// ignored.
		/// </summary>
		public int StartPageTypeExposureScreen
		{
			get
			{
				if (this._pageDisplaySetting !=null)
				{
					if (this._pageDisplaySetting.StartPageType == StartType.PreviousPage)
						return 0;
					else
						return 1;
				}
				else
				{
					return 0;
				}
			}
			set
			{
				if (value == 0)
					this._pageDisplaySetting.StartPageType = StartType.PreviousPage;
				else if (value == 1)
					this._pageDisplaySetting.StartPageType = StartType.AcceptPage;

			}
		}

		/// <summary>
		/// Maps PreviousPage, AcceptPage and GeneralPage to 0, 1 and 2. Any other stored type reads
		/// -1 (no selection), a missing setting reads 0, and other written values are ignored.
		/// </summary>
		public int ReturnPageTypeExposureScreen
		{
			get
			{
				if (this._pageDisplaySetting != null)
				{
					if (this._pageDisplaySetting.ReturnPageType == ReturnType.PreviousPage)
						return 0;
					else if (this._pageDisplaySetting.ReturnPageType == ReturnType.AcceptPage)
						return 1;
					else if (this._pageDisplaySetting.ReturnPageType == ReturnType.GeneralPage)
						return 2;
					else
						return -1;
				}
				else
				{
					return 0;
				}
			}
			set
			{
				if (value == 0)
					this._pageDisplaySetting.ReturnPageType = ReturnType.PreviousPage;
				else if (value == 1)
					this._pageDisplaySetting.ReturnPageType = ReturnType.AcceptPage;
				else if (value == 2)
					this._pageDisplaySetting.ReturnPageType = ReturnType.GeneralPage;
			}
		}

		/// <summary>
		/// Turns the stored 1-based default key ID into a 0-based tab index, and the result depends
		/// on whether the DETAIL_KEY_L licence count is above zero. With that licence, an ID that
		/// is zero, negative or unparsable is rewritten to "1" and reads 0, so reading can change
		/// the setting. Without it, IDs above 1 read -1; for example "1" reads 0 and "0" reads -1.
		/// </summary>
		public int Favouritetab
		{
			get
			{
				if (this._pageDisplaySetting != null)
				{
					int defaultOpKeyId = 0;
					if (int.TryParse(this._pageDisplaySetting.DefaultOpKeyId, out defaultOpKeyId))
					{
						if (Platform.UserManageAccessor.GetAuthorityLicenceCount("DETAIL_KEY_L") > 0)
						{
							if (defaultOpKeyId > 0)
								return defaultOpKeyId - 1;
							else
							{
								this._pageDisplaySetting.DefaultOpKeyId = "1";
								return 0;
							}
						}
						else
						{
							if (defaultOpKeyId > 1)
							{
								return -1;
							}
							else
							{
								return defaultOpKeyId - 1;
							}
						}
					}
					else
					{
						if (Platform.UserManageAccessor.GetAuthorityLicenceCount("DETAIL_KEY_L") > 0)
						{
							this._pageDisplaySetting.DefaultOpKeyId = "1";
							return 0;
						}
						else
						{
							return -1;
						}
					}
				}
				else
				{
					if (Platform.UserManageAccessor.GetAuthorityLicenceCount("DETAIL_KEY_L") > 0)
					{
						return 0;
					}
					else
					{
						return -1;
					}
				}
			}
			set
			{
				// Stores the index as a 1-based string with no -1 check, so clearing the selection
				// stores "0". It then notifies the favorites caption.
				this._pageDisplaySetting.DefaultOpKeyId = (value + 1).ToString();

				this.OnPropertyChanged("MyFavoritesTabCaption");
			}
		}

		/// <summary>
		/// The stored major key ID is 1-based, so "4" reads as 3. An unparsable value or a missing
		/// setting reads -1, and a write of -1 is ignored.
		/// </summary>
		public int LargeClassification
		{
			get
			{
				if (this._pageDisplaySetting != null)
				{
					int defaultMajorKeyId = 0;
					if (int.TryParse(this._pageDisplaySetting.DefaultMajorKeyId, out defaultMajorKeyId))
					{
						return defaultMajorKeyId - 1;
					}
					else
						return -1;
				}
				else
				{
					return -1;
				}
			}
			set
			{
				if (value != -1)
					this._pageDisplaySetting.DefaultMajorKeyId = (value + 1).ToString();
			}
		}

		/// <summary>
		/// The stored default page is 1-based in the same way as the major key, so "2" reads as 1.
		/// An unparsable value or a missing setting reads -1, and a write of -1 is ignored.
		/// </summary>
		public int SmallClassification
		{
			get
			{
				if (this._pageDisplaySetting != null)
				{
					int defaultPage = 0;
					if (int.TryParse(this._pageDisplaySetting.DefaultPage, out defaultPage))
					{
						return defaultPage - 1;
					}
					else
						return -1;
				}
				else
				{
					return -1;
				}
			}
			set
			{
				if (value != -1)
					this._pageDisplaySetting.DefaultPage = (value + 1).ToString();
			}
		}

		private ScreenSettingItemViewModel _screenSettingModel = null;
		/// <summary>
		/// The handler is attached through the _screenSettingModel field, which starts as null, so
		/// it comes after Initialize and not before it.
		/// </summary>
		public ScreenSettingItemViewViewModel(ScreenSettingItemViewModel model)
		{
			this._password = model.Password;
			this.Initialize(model);

			this._screenSettingModel.PropertyChanged += new PropertyChangedEventHandler(ScreenSettingModel_PropertyChanged);
		}

		private void ScreenSettingModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only the PreparePage notification matters here: it re-runs
			// InitializeSettingBaseProperties, and every other property name is ignored.
			if(e.PropertyName == "PreparePage")
			{
				this.InitializeSettingBaseProperties();
			}
		}

		/// <summary>
		/// Moves the selected sort item up one place in SortOrderOptions, keeps it selected in the
		/// list box, and rebuilds the sort order from each item's Index in the new order. Nothing
		/// happens for a parameter that is not a ListBox, when nothing is selected, or when the top
		/// item is selected. Example: Index order 0,1,2 with the last item selected becomes
		/// "0,2,1".
		/// </summary>
		private void ButtonUpClick(object param)
		{
			System.Windows.Controls.ListBox listbox = param as System.Windows.Controls.ListBox;

			if(listbox!=null && listbox.SelectedIndex!=-1 && listbox.SelectedIndex>0)
			{
				int selectedIndex = listbox.SelectedIndex;
				SortItem selectedItem = listbox.SelectedItem as SortItem;

				this.SortOrderOptions.Remove(selectedItem);
				this.SortOrderOptions.Insert(selectedIndex - 1, selectedItem);
				listbox.SelectedIndex = selectedIndex - 1;

				string sortOrder = string.Empty;

				// Joins the indexes with commas in list order, with no leading or trailing comma,
				// and an empty collection gives an empty string.
				foreach(var item in  this.SortOrderOptions)
				{
					if(string.IsNullOrEmpty(sortOrder))
					{
						sortOrder = item.Index.ToString();
					}
					else
					{
						sortOrder = sortOrder + "," + item.Index.ToString();
					}
				}

				_displaySortInfoSet.SortOrder = sortOrder;
			}
		}

		/// <summary>
		/// Mirrors ButtonUpClick but moves the item down one place, and the last item cannot move.
		/// Example: Index order 0,1,2 with the first item selected becomes "1,0,2".
		/// </summary>
		private void ButtonDownClick(object param)
		{
			System.Windows.Controls.ListBox listbox = param as System.Windows.Controls.ListBox;

			if (listbox != null && listbox.SelectedIndex != -1 && listbox.SelectedIndex < listbox.Items.Count - 1)
			{
				int selectedIndex = listbox.SelectedIndex;
				SortItem selectedItem = listbox.SelectedItem as SortItem;

				this.SortOrderOptions.Remove(selectedItem);
				this.SortOrderOptions.Insert(selectedIndex + 1, selectedItem);
				listbox.SelectedIndex = selectedIndex + 1;

				string sortOrder = string.Empty;

				foreach (var item in this.SortOrderOptions)
				{
					if (string.IsNullOrEmpty(sortOrder))
					{
						sortOrder = item.Index.ToString();
					}
					else
					{
						sortOrder = sortOrder + "," + item.Index.ToString();
					}
				}

				_displaySortInfoSet.SortOrder = sortOrder;
			}
		}

		/// <summary>
		/// Verifies the property name.
		/// </summary>
		public bool VerifyPropertyName(string propertyName)
		{
			// Verify that the supplied property exists on this object.
			if (TypeDescriptor.GetProperties(this)[propertyName] == null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 属性が変わったことを通知
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// A name that is not a property of this object is dropped quietly, without raising the
			// event.
			if (!this.VerifyPropertyName(propertyName))
			{
				return;
			}

			// The handler is copied to a local before the null check, so an unsubscribe between
			// the check and the call cannot leave it null.
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
				handler(this, e);
			}
		}

		#region IDataErrorInfo 実装

		/// <summary>
		/// エラー発生時のメッセージ
		/// </summary>
		public string Error
		{
			get
			{
				// プロパティ用の検証メソッドがあるのでそっち使います
				return string.Empty;
			}
		}

		/// <summary>
		/// プロパティ毎の検証
		/// </summary>
		/// <param name="property">プロパティ名</param>
		/// <returns>発生エラーメッセージ</returns>
		public string this[string property]
		{
			get
			{
				// Each lookup passes the bound property name to ValidateProperty. By
				// IDataErrorInfo convention, an empty result means the value is valid.
				return this.ValidateProperty(property);
			}
		}

		#endregion // IDataErrorInfo 実装
	}
}
