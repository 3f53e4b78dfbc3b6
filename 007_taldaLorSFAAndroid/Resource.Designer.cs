#pragma warning disable 1591

namespace taldaLor.SFA.Android
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() 
		{
		}
		
		public partial class Attribute
		{
			
			// aapt resource value: 0x7f010604
			public const int arrowPosition = 2130773508;
			
			// aapt resource value: 0x7f010000
			public const int back_button_visible = 2130771968;
			
			// aapt resource value: 0x7f010600
			public const int bgColor = 2130773504;
			
			// aapt resource value: 0x7f010001
			public const int defStyle = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int exit_height = 2130771970;
			
			// aapt resource value: 0x7f010003
			public const int exit_text = 2130771971;
			
			// aapt resource value: 0x7f010004
			public const int exit_text_color = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int exit_text_size = 2130771973;
			
			// aapt resource value: 0x7f010006
			public const int exit_width = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int gif = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int gif_loop = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int inCheckColor = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int indicatorMargin = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public const int indicatorRadius = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public const int item_text = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public const int item_text_color = 2130771981;
			
			// aapt resource value: 0x7f01000e
			public const int item_text_size = 2130771982;
			
			// aapt resource value: 0x7f01000f
			public const int MenuIconHeight = 2130771983;
			
			// aapt resource value: 0x7f010010
			public const int MenuIconSrc = 2130771984;
			
			// aapt resource value: 0x7f010011
			public const int MenuIconTitle = 2130771985;
			
			// aapt resource value: 0x7f010012
			public const int MenuIconTitleColor = 2130771986;
			
			// aapt resource value: 0x7f010013
			public const int MenuIconTitleSize = 2130771987;
			
			// aapt resource value: 0x7f010014
			public const int MenuIconWidth = 2130771988;
			
			// aapt resource value: 0x7f010015
			public const int next_button_visible = 2130771989;
			
			// aapt resource value: 0x7f010016
			public const int next_image = 2130771990;
			
			// aapt resource value: 0x7f010017
			public const int offCheckColor = 2130771991;
			
			// aapt resource value: 0x7f010601
			public const int radius = 2130773505;
			
			// aapt resource value: 0x7f010603
			public const int strokeColor = 2130773507;
			
			// aapt resource value: 0x7f010602
			public const int strokeWidth = 2130773506;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int app_icon_128 = 2130837504;
			
			// aapt resource value: 0x7f020507
			public const int DordavelTab01_l = 2130838791;
			
			// aapt resource value: 0x7f020508
			public const int DordavelTab02_m = 2130838792;
			
			// aapt resource value: 0x7f020509
			public const int DordavelTab03_r = 2130838793;
			
			// aapt resource value: 0x7f020001
			public const int factoryupgrade = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int ic_build_black_24dp = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int ic_library_books_black_24dp = 2130837507;
			
			// aapt resource value: 0x7f020605
			public const int ic_mm_folder_audio = 2130839045;
			
			// aapt resource value: 0x7f020604
			public const int ic_mm_folder_doc = 2130839044;
			
			// aapt resource value: 0x7f020608
			public const int ic_mm_folder_html = 2130839048;
			
			// aapt resource value: 0x7f020606
			public const int ic_mm_folder_img = 2130839046;
			
			// aapt resource value: 0x7f020602
			public const int ic_mm_folder_pdf = 2130839042;
			
			// aapt resource value: 0x7f020603
			public const int ic_mm_folder_ppt = 2130839043;
			
			// aapt resource value: 0x7f020607
			public const int ic_mm_folder_txt = 2130839047;
			
			// aapt resource value: 0x7f020609
			public const int ic_mm_folder_video = 2130839049;
			
			// aapt resource value: 0x7f020601
			public const int ic_mm_folder_xls = 2130839041;
			// aapt resource value: 0x7f02050b
			public const int icon_arrow_topdown = 2130838795;
			
			// aapt resource value: 0x7f02050a
			public const int icon_Calendar = 2130838794;
			
			// aapt resource value: 0x7f02050c
			public const int icon_refresh = 2130838796;
			
			// aapt resource value: 0x7f020004
			public const int icon_reset = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int icon_save = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int icon_upload = 2130837510;
			
			// aapt resource value: 0x7f020500
			public const int indicator_left = 2130838784;
			
			// aapt resource value: 0x7f020501
			public const int indicator_right = 2130838785;
			// aapt resource value: 0x7f020600
			public const int img_exception = 2130839040;
			
			// aapt resource value: 0x7f020007
			public const int logo = 2130837511;
			
			// aapt resource value: 0x7f02050d
			public const int menu_arrow_up = 2130838797;
			
			// aapt resource value: 0x7f020503
			public const int messages_app_bar_new = 2130838787;
			
			// aapt resource value: 0x7f020502
			public const int messages_inbox_sync = 2130838786;
			
			// aapt resource value: 0x7f020505
			public const int messages_sent = 2130838789;
			
			// aapt resource value: 0x7f020506
			public const int messages_upload = 2130838790;
			
			// aapt resource value: 0x7f020008
			public const int Password_Icon = 2130837512;
			
			// aapt resource value: 0x7f02060a
			public const int sb01d = 2130839050;
			
			// aapt resource value: 0x7f02060b
			public const int sb01n = 2130839051;
			
			// aapt resource value: 0x7f02060c
			public const int sb02d = 2130839052;
			
			// aapt resource value: 0x7f02060d
			public const int sb02n = 2130839053;
			
			// aapt resource value: 0x7f02060e
			public const int sb03d = 2130839054;
			
			// aapt resource value: 0x7f02060f
			public const int sb03n = 2130839055;
			
			// aapt resource value: 0x7f020610
			public const int sb04d = 2130839056;
			
			// aapt resource value: 0x7f020611
			public const int sb04n = 2130839057;
			
			// aapt resource value: 0x7f020612
			public const int sb09d = 2130839058;
			
			// aapt resource value: 0x7f020613
			public const int sb09n = 2130839059;
			
			// aapt resource value: 0x7f020614
			public const int sb10d = 2130839060;
			
			// aapt resource value: 0x7f020615
			public const int sb10n = 2130839061;
			
			// aapt resource value: 0x7f020616
			public const int sb11d = 2130839062;
			
			// aapt resource value: 0x7f020617
			public const int sb11n = 2130839063;
			
			// aapt resource value: 0x7f020618
			public const int sb13d = 2130839064;
			
			// aapt resource value: 0x7f020619
			public const int sb13n = 2130839065;
			
			// aapt resource value: 0x7f02061a
			public const int sb50d = 2130839066;
			
			// aapt resource value: 0x7f02061b
			public const int sb50n = 2130839067;
			
			// aapt resource value: 0x7f020009
			public const int Setting = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int Transparent = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int User_Name_Icon = 2130837515;
			
			// aapt resource value: 0x7f020400
			public const int pairematch_bj = 2130838528;
			
			// aapt resource value: 0x7f020401
			public const int searort_back_blue = 2130838529;
			// aapt resource value: 0x7f020504
			public const int warning = 2130838788;
			
			// aapt resource value: 0x7f020800
			public const int Cooler_Scan_Finished = 2130839552;
			
			// aapt resource value: 0x7f020801
			public const int NoDataIcon_v2 = 2130839553;
			
			// aapt resource value: 0x7f020802
			public const int btn_table_loadmore = 2130839554;
			
			// aapt resource value: 0x7f020803
			public const int calend = 2130839555;
			
			// aapt resource value: 0x7f020804
			public const int customer_icon = 2130839556;
			
			// aapt resource value: 0x7f020805
			public const int direction_forward = 2130839557;
			
			// aapt resource value: 0x7f020806
			public const int graybig = 2130839558;
			
			// aapt resource value: 0x7f020807
			public const int greenbig = 2130839559;
			
			// aapt resource value: 0x7f020808
			public const int ic_action_new = 2130839560;
			
			// aapt resource value: 0x7f020809
			public const int menu_cancelvist = 2130839561;
			
			// aapt resource value: 0x7f02080a
			public const int menu_map = 2130839562;
			
			// aapt resource value: 0x7f02080b
			public const int menu_update = 2130839563;
			
			// aapt resource value: 0x7f02080c
			public const int pdd = 2130839564;
			
			// aapt resource value: 0x7f02080d
			public const int reddrop = 2130839565;
			
			// aapt resource value: 0x7f02080e
			public const int right = 2130839566;
			
			// aapt resource value: 0x7f02080f
			public const int route_tab_left_background = 2130839567;
			
			// aapt resource value: 0x7f020810
			public const int route_tab_right_background = 2130839568;
			
			// aapt resource value: 0x7f020811
			public const int route_title_background = 2130839569;
			
			// aapt resource value: 0x7f020812
			public const int saveresult = 2130839570;
			
			// aapt resource value: 0x7f020813
			public const int tabbackground = 2130839571;
			
			// aapt resource value: 0x7f020814
			public const int tabbackgroundright = 2130839572;
			// aapt resource value: 0x7f020a00
			public const int TaskNo = 2130840064;
			
			// aapt resource value: 0x7f020a01
			public const int TaskYes = 2130840065;
			
			// aapt resource value: 0x7f020a02
			public const int custom_bigbtn_selector = 2130840066;
			
			// aapt resource value: 0x7f020a03
			public const int image_camera = 2130840067;
			
			// aapt resource value: 0x7f020a04
			public const int list_item_down_selector = 2130840068;
			
			// aapt resource value: 0x7f020a05
			public const int list_item_top_selector = 2130840069;
			
			// aapt resource value: 0x7f020a06
			public const int list_selector_bottom_blue = 2130840070;
			
			// aapt resource value: 0x7f020a07
			public const int list_selector_top_blue = 2130840071;
			
			// aapt resource value: 0x7f020a08
			public const int scan_barcode_icon = 2130840072;
			
			// aapt resource value: 0x7f020901
			public const int arrow_down = 2130839809;
			
			// aapt resource value: 0x7f020902
			public const int no_data = 2130839810;
			
			// aapt resource value: 0x7f020903
			public const int rightjiantou = 2130839811;
			
			// aapt resource value: 0x7f020904
			public const int sync_photo_cooler = 2130839812;
			
			// aapt resource value: 0x7f020905
			public const int sync_photo_survey = 2130839813;
			
			// aapt resource value: 0x7f020906
			public const int sync_status_done = 2130839814;
			
			// aapt resource value: 0x7f020907
			public const int sync_status_failed = 2130839815;
			
			// aapt resource value: 0x7f020908
			public const int sync_status_waiting = 2130839816;
			
			// aapt resource value: 0x7f020909
			public const int sync_type_attendance = 2130839817;
			
			// aapt resource value: 0x7f02090a
			public const int sync_type_cooler = 2130839818;
			
			// aapt resource value: 0x7f02090b
			public const int sync_type_order = 2130839819;
			
			// aapt resource value: 0x7f02090c
			public const int sync_type_report = 2130839820;
			
			// aapt resource value: 0x7f02090d
			public const int sync_type_visit = 2130839821;
			
			// aapt resource value: 0x7f02090e
			public const int tab_selector_c = 2130839822;
			
			// aapt resource value: 0x7f02090f
			public const int tab_selector_l = 2130839823;
			
			// aapt resource value: 0x7f020910
			public const int tab_selector_r = 2130839824;
			
			// aapt resource value: 0x7f020911
			public const int thumb_up = 2130839825;
			// aapt resource value: 0x7f020c00
			public const int graycontrol = 2130840576;
			
			// aapt resource value: 0x7f020c01
			public const int icon_camera = 2130840577;
			
			// aapt resource value: 0x7f020c02
			public const int icon_photo = 2130840578;
			
			// aapt resource value: 0x7f020c03
			public const int img_status_doing = 2130840579;
			
			// aapt resource value: 0x7f020c04
			public const int img_status_done = 2130840580;
			
			// aapt resource value: 0x7f020c05
			public const int img_status_fail = 2130840581;
			
			// aapt resource value: 0x7f020c06
			public const int order_check = 2130840582;
			
			// aapt resource value: 0x7f020c07
			public const int order_unchecked = 2130840583;
			
			// aapt resource value: 0x7f020c08
			public const int point_visit = 2130840584;
			
			// aapt resource value: 0x7f020c09
			public const int pointbuleempty = 2130840585;
			
			// aapt resource value: 0x7f020c0a
			public const int tab_bg_first = 2130840586;
			
			// aapt resource value: 0x7f020c0b
			public const int tab_bg_last = 2130840587;
			
			// aapt resource value: 0x7f020c0c
			public const int tab_bg_middle = 2130840588;
			
			// aapt resource value: 0x7f020c0d
			public const int visitpresentbg = 2130840589;
			// aapt resource value: 0x7f020b00
			public const int ICON_ADD = 2130840320;
			
			// aapt resource value: 0x7f020b01
			public const int ICON_CALCULATOR = 2130840321;
			
			// aapt resource value: 0x7f020b02
			public const int ICON_CALENDAR = 2130840322;
			
			// aapt resource value: 0x7f020b03
			public const int ICON_DELETE = 2130840323;
			
			// aapt resource value: 0x7f020b04
			public const int ICON_EDIT = 2130840324;
			
			// aapt resource value: 0x7f020b05
			public const int ICON_PRINTER = 2130840325;
			
			// aapt resource value: 0x7f020b06
			public const int ICON_PROCESS = 2130840326;
			
			// aapt resource value: 0x7f020b07
			public const int TabLeftImage = 2130840327;
			
			// aapt resource value: 0x7f020b08
			public const int TabRightImage = 2130840328;
			
			// aapt resource value: 0x7f020b09
			public const int item_selected = 2130840329;
			
			// aapt resource value: 0x7f020b0a
			public const int nodata = 2130840330;
			
			// aapt resource value: 0x7f020b0b
			public const int prom_lightgray = 2130840331;
			
			// aapt resource value: 0x7f020b0c
			public const int prom_lightgreen = 2130840332;
			
			// aapt resource value: 0x7f020b0d
			public const int prom_red = 2130840333;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int ChangePasswordView = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int common_dialog_content_text = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int common_dialog_multi_choice_item = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int common_dialog_single_choice_item = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int common_dialog_ui = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int common_loading = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int common_menu = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int common_menu_item = 2130903047;
			
			// aapt resource value: 0x7f030605
			public const int CustomerDocumentItem = 2130904581;
			// aapt resource value: 0x7f03050a
			public const int DailyOrderSummaryActivity = 2130904330;
			
			// aapt resource value: 0x7f03050b
			public const int DailyOrderSummaryTemplate = 2130904331;
			
			// aapt resource value: 0x7f03050c
			public const int DailyVisitSummaryActivity = 2130904332;
			
			// aapt resource value: 0x7f030513
			public const int DateTimeWidget = 2130904339;
			
			// aapt resource value: 0x7f030008
			public const int download = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int exit_view = 2130903049;
			
			// aapt resource value: 0x7f030516
			public const int iconicljstext = 2130904342;
			
			// aapt resource value: 0x7f03000a
			public const int Login = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int Login_GIF = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int Main = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int MenuIconView = 2130903053;
			
			// aapt resource value: 0x7f030503
			public const int MessageInboxTableItem = 2130904323;
			
			// aapt resource value: 0x7f030504
			public const int MessageOutboxTableItem = 2130904324;
			
			// aapt resource value: 0x7f030500
			public const int Messages = 2130904320;
			
			// aapt resource value: 0x7f030506
			public const int MessagesNewMessagePage = 2130904326;
			
			// aapt resource value: 0x7f03000e
			public const int navigationbarlayout = 2130903054;
			
			// aapt resource value: 0x7f03050d
			public const int NoteEmptyTipTemplate = 2130904333;
			
			// aapt resource value: 0x7f030502
			public const int NotExists = 2130904322;
			// aapt resource value: 0x7f030604
			public const int nodataitem = 2130904580;
			
			// aapt resource value: 0x7f030602
			public const int PMOManagementPivotView = 2130904578;
			
			// aapt resource value: 0x7f03050e
			public const int Objective = 2130904334;
			
			// aapt resource value: 0x7f03050f
			public const int ObjectiveChart = 2130904335;
			
			// aapt resource value: 0x7f030511
			public const int ObjectiveChart_Report01 = 2130904337;
			
			// aapt resource value: 0x7f030510
			public const int ObjectiveChartMonth = 2130904336;
			
			// aapt resource value: 0x7f030512
			public const int ObjectiveTabs = 2130904338;
			
			// aapt resource value: 0x7f030515
			public const int popuplistbg = 2130904341;
			
			// aapt resource value: 0x7f030514
			public const int SearchEditText = 2130904340;
			
			// aapt resource value: 0x7f03000f
			public const int settings_layout = 2130903055;
			
			// aapt resource value: 0x7f030400
			public const int bluetooth_list = 2130904064;
			
			// aapt resource value: 0x7f030401
			public const int list_item1 = 2130904065;
			
			// aapt resource value: 0x7f030402
			public const int RouteSummary = 2130904066;
			
			// aapt resource value: 0x7f030403
			public const int RouteSummaryItem = 2130904067;
			// aapt resource value: 0x7f030505
			public const int SpinnerItem = 2130904325;
			
			// aapt resource value: 0x7f030501
			public const int TabStyle = 2130904321;
			
			// aapt resource value: 0x7f030509
			public const int TimeTrackingLayout = 2130904329;
			
			// aapt resource value: 0x7f030507
			public const int ViewInboxMessagePage = 2130904327;
			
			// aapt resource value: 0x7f030508
			public const int ViewOutboxMessagePage = 2130904328;
			// aapt resource value: 0x7f030603
			public const int ToggleContentView = 2130904579;
			
			// aapt resource value: 0x7f030600
			public const int WeatherListView = 2130904576;
			
			// aapt resource value: 0x7f030601
			public const int WeatherTableItem = 2130904577;
			
			// aapt resource value: 0x7f030800
			public const int AROpen = 2130905088;
			
			// aapt resource value: 0x7f030801
			public const int Centralized_NoItem = 2130905089;
			
			// aapt resource value: 0x7f030802
			public const int CustomerBasicInfo = 2130905090;
			
			// aapt resource value: 0x7f030803
			public const int CustomerMenagement_WarehouseItem = 2130905091;
			
			// aapt resource value: 0x7f030804
			public const int OrderStatusDetailLayout = 2130905092;
			
			// aapt resource value: 0x7f030805
			public const int OrderStatusDetailRowData = 2130905093;
			
			// aapt resource value: 0x7f030806
			public const int OrderStatusList_Item = 2130905094;
			
			// aapt resource value: 0x7f030807
			public const int RightNamePdd_ListItem = 2130905095;
			
			// aapt resource value: 0x7f030808
			public const int RightName_ListItem = 2130905096;
			
			// aapt resource value: 0x7f030809
			public const int RouteSelectionMapInfoLayout = 2130905097;
			
			// aapt resource value: 0x7f03080a
			public const int RouteSelectionMapLayout = 2130905098;
			
			// aapt resource value: 0x7f03080b
			public const int TabLayout = 2130905099;
			
			// aapt resource value: 0x7f03080c
			public const int VisitARInvoiceDetail = 2130905100;
			
			// aapt resource value: 0x7f03080d
			public const int VisitCustomerCooler_ListItem = 2130905101;
			
			// aapt resource value: 0x7f03080e
			public const int VisitCustomerInfo = 2130905102;
			
			// aapt resource value: 0x7f03080f
			public const int VisitHistoryLayout = 2130905103;
			
			// aapt resource value: 0x7f030810
			public const int VisitNoteLayout = 2130905104;
			
			// aapt resource value: 0x7f030811
			public const int VisitNote_ListItem = 2130905105;
			
			// aapt resource value: 0x7f030812
			public const int content_order_and_asset_status = 2130905106;
			
			// aapt resource value: 0x7f030813
			public const int route_tab_indicator = 2130905107;
			
			// aapt resource value: 0x7f030814
			public const int routeselection = 2130905108;
			// aapt resource value: 0x7f030a00
			public const int CustomSpinnerItem = 2130905600;
			
			// aapt resource value: 0x7f030a01
			public const int CustomerMenagement_TaskListItem = 2130905601;
			
			// aapt resource value: 0x7f030a02
			public const int ListExpandActivityGroupRow = 2130905602;
			
			// aapt resource value: 0x7f030a03
			public const int ListExpandActivitySubRow = 2130905603;
			
			// aapt resource value: 0x7f030a04
			public const int MyTerritoryMycoachingSummaryView = 2130905604;
			
			// aapt resource value: 0x7f030a05
			public const int Survey_Checkbox = 2130905605;
			
			// aapt resource value: 0x7f030a06
			public const int Survey_Question = 2130905606;
			
			// aapt resource value: 0x7f030a07
			public const int Survey_Question_Layout = 2130905607;
			
			// aapt resource value: 0x7f030a08
			public const int Survey_RadioButton_Hor = 2130905608;
			
			// aapt resource value: 0x7f030a09
			public const int Survey_RadioButton_Ver = 2130905609;
			
			// aapt resource value: 0x7f030a0a
			public const int SyncStatus = 2130905610;
			
			// aapt resource value: 0x7f030a0b
			public const int TaskList = 2130905611;
			
			// aapt resource value: 0x7f030a0c
			public const int VisitLargeImageModePageView = 2130905612;
			
			// aapt resource value: 0x7f030a0d
			public const int VisitLargeImageModeView = 2130905613;
			
			// aapt resource value: 0x7f030a0e
			public const int VisitPhoto = 2130905614;
			
			// aapt resource value: 0x7f030a0f
			public const int VisitPhotoItem = 2130905615;
			
			// aapt resource value: 0x7f030a10
			public const int VisitSummary = 2130905616;
			
			// aapt resource value: 0x7f030a11
			public const int header_task_list_detail = 2130905617;
			
			// aapt resource value: 0x7f030a12
			public const int VisitCtsCooler = 2130905618;
			
			// aapt resource value: 0x7f030a13
			public const int VisitCtsCoolerItem = 2130905619;
			
			// aapt resource value: 0x7f030a14
			public const int GenerateRed = 2130905620;
			// aapt resource value: 0x7f030900
			public const int CustomerManagementView = 2130905344;
			
			
			
			// aapt resource value: 0x7f030903
			public const int SpinnerItemLayout = 2130905347;
			
			// aapt resource value: 0x7f030904
			public const int spinner_selected_item = 2130905348;
			
			// aapt resource value: 0x7f030905
			public const int TabSyncHeader = 2130905349;
			
			// aapt resource value: 0x7f030906
			public const int AddCustomerLayout = 2130905350;
			
			// aapt resource value: 0x7f030907
			public const int EditCustomer = 2130905351;
			
			// aapt resource value: 0x7f030908
			public const int SyncLog = 2130905352;
			
			// aapt resource value: 0x7f030909
			public const int NoDataItem = 2130905353;
			
			// aapt resource value: 0x7f03090a
			public const int SyncLogItem = 2130905354;
			
			// aapt resource value: 0x7f03090b
			public const int StockCountPage = 2130905355;
			
			// aapt resource value: 0x7f03090c
			public const int StockCountListPage = 2130905356;
			
			// aapt resource value: 0x7f03090d
			public const int CustomerListRow = 2130905357;
			
			// aapt resource value: 0x7f03090e
			public const int StockCountActivityCollectRow = 2130905358;
			
			// aapt resource value: 0x7f03090f
			public const int StockCountActivityRow = 2130905359;
			
			// aapt resource value: 0x7f030910
			public const int SyncPhotoItem = 2130905360;
			
			// aapt resource value: 0x7f030911
			public const int StockCountToHaveListPage = 2130905361;
			// aapt resource value: 0x7f030c00
			public const int Request_Detail_main = 2130906112;
			
			// aapt resource value: 0x7f030c01
			public const int WorkFlow_ProcessForm = 2130906113;
			
			// aapt resource value: 0x7f030c02
			public const int WorkFlow_ProcessForm_Sign = 2130906114;
			
			// aapt resource value: 0x7f030c03
			public const int WorkFlow_ProcessForm_Spinner = 2130906115;
			
			// aapt resource value: 0x7f030c04
			public const int WorkFlow_ProcessForm_Spinner_Text = 2130906116;
			
			// aapt resource value: 0x7f030c05
			public const int WorkFlow_ProcessForm_TextEdit = 2130906117;
			
			// aapt resource value: 0x7f030c06
			public const int controlDownList = 2130906118;
			
			// aapt resource value: 0x7f030c07
			public const int controlTextBox = 2130906119;
			
			// aapt resource value: 0x7f030c08
			public const int customSpinnerItem = 2130906120;
			
			// aapt resource value: 0x7f030c09
			public const int handwriting_panel = 2130906121;
			
			// aapt resource value: 0x7f030c0a
			public const int list_item_workflow = 2130906122;
			
			// aapt resource value: 0x7f030c0b
			public const int list_item_workflowtype = 2130906123;
			
			// aapt resource value: 0x7f030c0c
			public const int new_request_dialog = 2130906124;
			
			// aapt resource value: 0x7f030c0d
			public const int requestForm = 2130906125;
			
			// aapt resource value: 0x7f030c0e
			public const int request_view = 2130906126;
			
			// aapt resource value: 0x7f030c0f
			public const int requeststatusitemview = 2130906127;
			
			// aapt resource value: 0x7f030c10
			public const int requeststatusview = 2130906128;
			
			// aapt resource value: 0x7f030c11
			public const int tab_title = 2130906129;
			// aapt resource value: 0x7f030b00
			public const int ActivitiltListViewNoDataItem = 2130905856;
			
			// aapt resource value: 0x7f030b01
			public const int MemberActivity_Item = 2130905857;
			
			// aapt resource value: 0x7f030b02
			public const int Order = 2130905858;
			
			// aapt resource value: 0x7f030b03
			public const int OrderProductChoose = 2130905859;
			
			// aapt resource value: 0x7f030b04
			public const int OrderPromotionCheckItem = 2130905860;
			
			// aapt resource value: 0x7f030b05
			public const int OrderPromotionOrProduct = 2130905861;
			
			// aapt resource value: 0x7f030b06
			public const int Orders_Type = 2130905862;
			
			// aapt resource value: 0x7f030b07
			public const int TabsView = 2130905863;
			
			// aapt resource value: 0x7f030b08
			public const int adapter_OrderHistory = 2130905864;
			
			// aapt resource value: 0x7f030b09
			public const int adapter_order_list = 2130905865;
			
			// aapt resource value: 0x7f030b0a
			public const int history_order_lay = 2130905866;
			
			// aapt resource value: 0x7f030b0b
			public const int odertask_edit_spinner_checkedtextview = 2130905867;
			
			// aapt resource value: 0x7f030b0c
			public const int orders_search_products_content = 2130905868;
			
			// aapt resource value: 0x7f030b0d
			public const int orders_search_products_freegoods_content = 2130905869;
			
			// aapt resource value: 0x7f030b0e
			public const int orders_summary = 2130905870;
			
			// aapt resource value: 0x7f030b0f
			public const int orders_summary_content = 2130905871;
			
			// aapt resource value: 0x7f030b10
			public const int warn_cell = 2130905872;
			
			// aapt resource value: 0x7f030b11
			public const int warn_dialog = 2130905873;
			
			// aapt resource value: 0x7f030b12
			public const int OrderPromotionVerify = 2130905874;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f04050d
			public const int _YES = 2130969869;
			
			// aapt resource value: 0x7f040000
			public const int apk_not_exsits = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int app_name = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int ApplicationName = 2130968578;
			
			// aapt resource value: 0x7f04052b
			public const int Bundle = 2130969899;
			
			// aapt resource value: 0x7f040003
			public const int cancel = 2130968579;
			
			// aapt resource value: 0x7f04052c
			public const int CaseEaches = 2130969900;
			
			// aapt resource value: 0x7f040004
			public const int ChangePasswordProgress = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int ChangePasswordResultError = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int ChangePasswordResultSuccess = 2130968582;
			
			// aapt resource value: 0x7f040513
			public const int checkin = 2130969875;
			
			// aapt resource value: 0x7f04051f
			public const int checkIn_message = 2130969887;
			
			// aapt resource value: 0x7f040514
			public const int checkout = 2130969876;
			
			// aapt resource value: 0x7f040520
			public const int checkOut_message = 2130969888;
			
			// aapt resource value: 0x7f040007
			public const int comfirmation_dialog_title = 2130968583;
			
			// aapt resource value: 0x7f04050c
			public const int common_syncing = 2130969868;
			// aapt resource value: 0x7f040602
			public const int customer_individual_customer_document_dialog = 2130970114;
			
			// aapt resource value: 0x7f040605
			public const int customer_individual_customer_document_file_dialog = 2130970117;
			
			// aapt resource value: 0x7f040603
			public const int customer_individual_customer_document_filenotfound = 2130970115;
			
			// aapt resource value: 0x7f040601
			public const int customer_individual_customer_document_files = 2130970113;
			
			// aapt resource value: 0x7f040606
			public const int customer_individual_customer_noData = 2130970118;
			
			// aapt resource value: 0x7f04052d
			public const int DailyOrderSummaryActivity_Report_Info = 2130969901;
			
			// aapt resource value: 0x7f04052e
			public const int DailyOrderSummaryActivity_Report_OrderInfo = 2130969902;
			
			// aapt resource value: 0x7f04052f
			public const int DailySummarySales = 2130969903;
			
			// aapt resource value: 0x7f040530
			public const int DailySummarySalesDetail = 2130969904;
			
			// aapt resource value: 0x7f040531
			public const int DailyVisitSummaryActivity_Report_Info = 2130969905;
			
			// aapt resource value: 0x7f040532
			public const int Data = 2130969906;
			
			// aapt resource value: 0x7f040008
			public const int DateTimeChange = 2130968584;
			
			// aapt resource value: 0x7f04053d
			public const int DateTimeWidget_EndTime = 2130969917;
			
			// aapt resource value: 0x7f04053c
			public const int DateTimeWidget_StartTime = 2130969916;
			
			// aapt resource value: 0x7f04053b
			public const int DateTimeWidget_Title = 2130969915;
			
			// aapt resource value: 0x7f040009
			public const int dialog_cancel = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int dialog_confirm = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int dialog_error = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int dialog_info = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int dialog_information = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int dialog_ok = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int dialog_onlinesign_limit = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int dialog_onlinesign_limit_title = 2130968592;
			
			// aapt resource value: 0x7f040502
			public const int downloading_data = 2130969858;
			// aapt resource value: 0x7f040604
			public const int DownloadFile_Progress = 2130970116;
			
			// aapt resource value: 0x7f040011
			public const int ebService = 2130968593;
			
			// aapt resource value: 0x7f040517
			public const int end = 2130969879;
			
			// aapt resource value: 0x7f04051c
			public const int end_time_tip = 2130969884;
			
			// aapt resource value: 0x7f040012
			public const int error_init_password = 2130968594;
			
			// aapt resource value: 0x7f040503
			public const int error_message_platform_exception1 = 2130969859;
			
			// aapt resource value: 0x7f040013
			public const int error_null_password = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int error_null_usercode = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int error_online = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int error_userlock = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int error_usermsg = 2130968599;
			
			// aapt resource value: 0x7f040521
			public const int internet_notavailable_error = 2130969889;
			
			// aapt resource value: 0x7f040018
			public const int login_error = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int login_first = 2130968601;
			
			// aapt resource value: 0x7f040527
			public const int message_check_in = 2130969895;
			
			// aapt resource value: 0x7f040528
			public const int message_check_out = 2130969896;
			
			// aapt resource value: 0x7f04050e
			public const int message_content_required = 2130969870;
			
			// aapt resource value: 0x7f040500
			public const int message_inbox = 2130969856;
			
			// aapt resource value: 0x7f040501
			public const int message_outbox = 2130969857;
			
			// aapt resource value: 0x7f040529
			public const int message_rest = 2130969897;
			
			// aapt resource value: 0x7f04052a
			public const int message_resume = 2130969898;
			
			// aapt resource value: 0x7f040507
			public const int message_send_fail = 2130969863;
			
			// aapt resource value: 0x7f040509
			public const int message_send_success = 2130969865;
			
			// aapt resource value: 0x7f040505
			public const int message_sending = 2130969861;
			
			// aapt resource value: 0x7f040510
			public const int message_submit_fail = 2130969872;
			
			// aapt resource value: 0x7f040512
			public const int message_submit_fail_nonet = 2130969874;
			
			// aapt resource value: 0x7f040511
			public const int message_submit_success = 2130969873;
			
			// aapt resource value: 0x7f04050f
			public const int message_submit_success_nonet = 2130969871;
			
			// aapt resource value: 0x7f040518
			public const int messagebox_information = 2130969880;
			
			// aapt resource value: 0x7f04051a
			public const int messagebox_no_button = 2130969882;
			
			// aapt resource value: 0x7f04051b
			public const int messagebox_yes_button = 2130969883;
			
			// aapt resource value: 0x7f04050a
			public const int messages_list_empty_table_text = 2130969866;
			
			// aapt resource value: 0x7f04001a
			public const int msg_beingresetsystem = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int msg_clear = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int msg_clear_fail = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int msg_clear_sucessful = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int msg_error = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int msg_nonet = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int msg_sucessful = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int msg_verify_null_ipaddress = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int msg_verify_null_port = 2130968610;
			
			// aapt resource value: 0x7f040533
			public const int NetworkUnavailable = 2130969907;
			
			// aapt resource value: 0x7f040023
			public const int new_version_app = 2130968611;
			
			// aapt resource value: 0x7f040534
			public const int ObjectiveChartActivity_Report_Online = 2130969908;
			
			// aapt resource value: 0x7f040535
			public const int ObjectiveChartMonthActivity_Report_Info = 2130969909;
			
			// aapt resource value: 0x7f040536
			public const int ObjectiveChartYesDayActivity_Report_Info = 2130969910;
			
			// aapt resource value: 0x7f040024
			public const int ok = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int param_info_check = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int param_init = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int passwd_must_input = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int PG018017 = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int PG018018 = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int PG018019 = 2130968618;
			
			// aapt resource value: 0x7f04050b
			public const int Post_Messages_WaitPost = 2130969867;
			
			// aapt resource value: 0x7f04002b
			public const int price_service = 2130968619;
			
			// aapt resource value: 0x7f040600
			public const int prize_item_loading_text = 2130970112;
			
			// aapt resource value: 0x7f04002c
			public const int Processing = 2130968620;
			
			// aapt resource value: 0x7f040524
			public const int progress_done = 2130969892;
			
			// aapt resource value: 0x7f04051d
			public const int progress_saving = 2130969885;
			
			// aapt resource value: 0x7f040522
			public const int progress_synchronizing = 2130969890;
			
			// aapt resource value: 0x7f040537
			public const int PullToLoadData = 2130969911;
			
			// aapt resource value: 0x7f04002d
			public const int punch_update_title = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int record = 2130968622;
			
			// aapt resource value: 0x7f040515
			public const int rest = 2130969877;
			
			// aapt resource value: 0x7f040516
			public const int resume = 2130969878;
			
			// aapt resource value: 0x7f04051e
			public const int save_success = 2130969886;
			
			// aapt resource value: 0x7f04002f
			public const int service_bind_fail = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int service_bind_failed = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int settings_copy_db = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int settings_copy_pricing_db = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int settings_copy_pricing_db_failed = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int settings_copy_pricing_db_success = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int settings_copying_db = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int settings_copying_price_db_error = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int settings_Database_upload = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int settings_Database_upload_failed = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int settings_Database_upload_succeed = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int settings_Database_uploading = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int settings_link_fail = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int settings_link_success = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int settings_link_test = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int settings_link_testing = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int settings_Pricing_Database_upload = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int settings_reset = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int settings_save = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int settings_uploadLog = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int stop_service = 2130968643;
			
			// aapt resource value: 0x7f040526
			public const int sync_connect_server_error = 2130969894;
			
			// aapt resource value: 0x7f040044
			public const int sync_data = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int sync_failed = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int sync_success = 2130968646;
			
			// aapt resource value: 0x7f040506
			public const int sync_sync_fail_download = 2130969862;
			
			// aapt resource value: 0x7f040504
			public const int sync_sync_start_download = 2130969860;
			
			// aapt resource value: 0x7f040508
			public const int sync_sync_success_download = 2130969864;
			
			// aapt resource value: 0x7f040523
			public const int sync_uploading = 2130969891;
			
			// aapt resource value: 0x7f040519
			public const int synccloseconfirmto = 2130969881;
			
			// aapt resource value: 0x7f040538
			public const int SyncComplete = 2130969912;
			
			// aapt resource value: 0x7f040525
			public const int synccompleted = 2130969893;
			
			// aapt resource value: 0x7f040539
			public const int SyncError_Msg = 2130969913;
			
			// aapt resource value: 0x7f040047
			public const int system_time_difference = 2130968647;
			
			// aapt resource value: 0x7f04053a
			public const int Title_SyncStart = 2130969914;
			
			// aapt resource value: 0x7f040048
			public const int uploadlog_no_exist = 2130968648;
			
			// aapt resource value: 0x7f040049
			public const int VerifyErrorConfirmNewPwd = 2130968649;
			
			// aapt resource value: 0x7f04004a
			public const int VerifyErrorNewPwd = 2130968650;
			
			// aapt resource value: 0x7f04004b
			public const int VerifyNullConfirmNewPwd = 2130968651;
			
			// aapt resource value: 0x7f04004c
			public const int VerifyNullOldPwd = 2130968652;
			
			// aapt resource value: 0x7f04004d
			public const int VeriryNullNewPwd = 2130968653;
			
			// aapt resource value: 0x7f040608
			public const int weather_load_failed = 2130970120;
			
			// aapt resource value: 0x7f040607
			public const int weather_location_failed = 2130970119;
			
			// aapt resource value: 0x7f040800
			public const int AROpen = 2130970624;
			
			// aapt resource value: 0x7f040801
			public const int Call_summary_SCAN = 2130970625;
			
			// aapt resource value: 0x7f040802
			public const int Call_summary_Scan_NoMAtchBarcode = 2130970626;
			
			// aapt resource value: 0x7f040803
			public const int Call_summary_Scan_NoMainResult = 2130970627;
			
			// aapt resource value: 0x7f040804
			public const int Call_summary_Scan_NoMatchResult = 2130970628;
			
			// aapt resource value: 0x7f040805
			public const int Call_summary_Scan_TimeOut = 2130970629;
			
			// aapt resource value: 0x7f040806
			public const int Call_summary_handheld_NoMainResult = 2130970630;
			
			// aapt resource value: 0x7f040807
			public const int Cancel = 2130970631;
			
			// aapt resource value: 0x7f040808
			public const int Code = 2130970632;
			
			// aapt resource value: 0x7f040809
			public const int Common_Tips = 2130970633;
			
			// aapt resource value: 0x7f04080a
			public const int Common_WriteData = 2130970634;
			
			// aapt resource value: 0x7f04080b
			public const int Confirm = 2130970635;
			
			// aapt resource value: 0x7f04080c
			public const int Continue = 2130970636;
			
			// aapt resource value: 0x7f04080d
			public const int Cooler = 2130970637;
			
			// aapt resource value: 0x7f04080e
			public const int CustomerBasicInfo = 2130970638;
			
			// aapt resource value: 0x7f04080f
			public const int CustomerNochain = 2130970639;
			
			// aapt resource value: 0x7f040810
			public const int HasNoFinishedBreak = 2130970640;
			
			// aapt resource value: 0x7f040811
			public const int HasNoStartYourDay = 2130970641;
			
			// aapt resource value: 0x7f040812
			public const int MESSAGE_NOITEM_FOUND = 2130970642;
			
			// aapt resource value: 0x7f040813
			public const int Name = 2130970643;
			
			// aapt resource value: 0x7f040814
			public const int NoContactMesg = 2130970644;
			
			// aapt resource value: 0x7f040815
			public const int OK = 2130970645;
			
			// aapt resource value: 0x7f040816
			public const int Order_Deatail_TabDetail = 2130970646;
			
			// aapt resource value: 0x7f040817
			public const int Order_Deatail_TabHeader = 2130970647;
			
			// aapt resource value: 0x7f040818
			public const int Order_Detail_Product_Number = 2130970648;
			
			// aapt resource value: 0x7f040819
			public const int POPCancelVisit = 2130970649;
			
			// aapt resource value: 0x7f04081a
			public const int POPConfirm = 2130970650;
			
			// aapt resource value: 0x7f04081b
			public const int Quit = 2130970651;
			
			// aapt resource value: 0x7f04081c
			public const int SFACloseMessageBoxButton = 2130970652;
			
			// aapt resource value: 0x7f04081d
			public const int SFAErrorMessageDialogTitle = 2130970653;
			
			// aapt resource value: 0x7f04081e
			public const int SFAGpsOpenMessage = 2130970654;
			
			// aapt resource value: 0x7f04081f
			public const int SyncMesg = 2130970655;
			
			// aapt resource value: 0x7f040820
			public const int SyncMessage_Uploading = 2130970656;
			
			// aapt resource value: 0x7f040821
			public const int Tips = 2130970657;
			
			// aapt resource value: 0x7f040822
			public const int Upload__fail = 2130970658;
			
			// aapt resource value: 0x7f040823
			public const int Upload__ok = 2130970659;
			
			// aapt resource value: 0x7f040824
			public const int VisitCustomerInfo_Edit = 2130970660;
			
			// aapt resource value: 0x7f040825
			public const int VisitCustomerInfo_Map = 2130970661;
			
			// aapt resource value: 0x7f040826
			public const int VisitHistory = 2130970662;
			
			// aapt resource value: 0x7f040827
			public const int VisitManager_InStore_NoBC = 2130970663;
			
			// aapt resource value: 0x7f040828
			public const int all = 2130970664;
			
			// aapt resource value: 0x7f040829
			public const int cancelBtnTitle = 2130970665;
			
			// aapt resource value: 0x7f04082a
			public const int common_loadding_data = 2130970666;
			
			// aapt resource value: 0x7f04082b
			public const int confirm_revisit_message = 2130970667;
			
			// aapt resource value: 0x7f04082c
			public const int customerlist_noneed_status = 2130970668;
			
			// aapt resource value: 0x7f04082d
			public const int customerlist_unvisit_status = 2130970669;
			
			// aapt resource value: 0x7f04082e
			public const int customerlist_visited_status = 2130970670;
			
			// aapt resource value: 0x7f04082f
			public const int friday_txt = 2130970671;
			
			// aapt resource value: 0x7f040830
			public const int gpsLocationTimeOut = 2130970672;
			
			// aapt resource value: 0x7f040831
			public const int gpsRequestLocation = 2130970673;
			
			// aapt resource value: 0x7f040832
			public const int gpsTimeOut = 2130970674;
			
			// aapt resource value: 0x7f040833
			public const int lbl_synchornizing = 2130970675;
			
			// aapt resource value: 0x7f040834
			public const int monday_txt = 2130970676;
			
			// aapt resource value: 0x7f040d00
			public const int PG001169 = 2130971904;
			
			// aapt resource value: 0x7f040d01
			public const int PG001170 = 2130971905;
			
			// aapt resource value: 0x7f040d02
			public const int PG001171 = 2130971906;
			
			// aapt resource value: 0x7f040d03
			public const int PG001172 = 2130971907;
			
			// aapt resource value: 0x7f040d04
			public const int PG001173 = 2130971908;
			
			// aapt resource value: 0x7f040d05
			public const int PG001174 = 2130971909;
			
			// aapt resource value: 0x7f040d06
			public const int PG001175 = 2130971910;
			
			// aapt resource value: 0x7f040835
			public const int networkConnectError = 2130970677;
			
			// aapt resource value: 0x7f040836
			public const int new_order = 2130970678;
			
			// aapt resource value: 0x7f040837
			public const int new_visit_note = 2130970679;
			
			// aapt resource value: 0x7f040838
			public const int offroute_tab = 2130970680;
			
			// aapt resource value: 0x7f040839
			public const int okBtnTitle = 2130970681;
			
			// aapt resource value: 0x7f04083a
			public const int onroute_tab = 2130970682;
			
			// aapt resource value: 0x7f04083b
			public const int openGPS = 2130970683;
			
			// aapt resource value: 0x7f04083c
			public const int order = 2130970684;
			
			// aapt resource value: 0x7f04083d
			public const int route_all_days = 2130970685;
			
			// aapt resource value: 0x7f04083e
			public const int route_onroute_title = 2130970686;
			
			// aapt resource value: 0x7f04083f
			public const int saturday_txt = 2130970687;
			
			// aapt resource value: 0x7f040840
			public const int sunday_txt = 2130970688;
			
			// aapt resource value: 0x7f040841
			public const int thursday_txt = 2130970689;
			
			// aapt resource value: 0x7f040842
			public const int tuesday_txt = 2130970690;
			
			// aapt resource value: 0x7f040843
			public const int visit_customer_cooler_add = 2130970691;
			
			// aapt resource value: 0x7f040844
			public const int warningTitle = 2130970692;
			
			// aapt resource value: 0x7f040845
			public const int warning_add_customer_for_no_customer_barcode = 2130970693;
			
			// aapt resource value: 0x7f040846
			public const int warning_attendance_starts_break = 2130970694;
			
			// aapt resource value: 0x7f040847
			public const int warning_attendance_starts_day = 2130970695;
			
			// aapt resource value: 0x7f040848
			public const int wednesday_txt = 2130970696;
			// aapt resource value: 0x7f040a00
			public const int ALERT = 2130971136;
			
			// aapt resource value: 0x7f040a01
			public const int App_Button_Cancel = 2130971137;
			
			// aapt resource value: 0x7f040a02
			public const int App_Button_ManualThenScanBoth = 2130971138;
			
			// aapt resource value: 0x7f040a03
			public const int App_Button_OK = 2130971139;
			
			// aapt resource value: 0x7f040a04
			public const int App_Button_ScanThenScan = 2130971140;
			
			// aapt resource value: 0x7f040a05
			public const int App_MSFA_Exception_Sqlite = 2130971141;
			
			// aapt resource value: 0x7f040a06
			public const int App_Message_Holding = 2130971142;
			
			// aapt resource value: 0x7f040a07
			public const int App_Message_NetWorkNulAvailable = 2130971143;
			
			// aapt resource value: 0x7f040a08
			public const int App_Message_NextSync = 2130971144;
			
			// aapt resource value: 0x7f040a09
			public const int App_Message_Syncing = 2130971145;
			
			// aapt resource value: 0x7f040a0a
			public const int App_Tips = 2130971146;
			
			// aapt resource value: 0x7f040a0b
			public const int App_UpLoad_Error = 2130971147;
			
			// aapt resource value: 0x7f040a0c
			public const int App_Visit_success_Uploading = 2130971148;
			
			// aapt resource value: 0x7f040a0d
			public const int Barcode_Dialog_Title = 2130971149;
			
			// aapt resource value: 0x7f040a0e
			public const int Barcode_Dialog_Title_Nomatch = 2130971150;
			
			// aapt resource value: 0x7f040a0f
			public const int Barcode_Message_Error_NotMatch = 2130971151;
			
			// aapt resource value: 0x7f040a10
			public const int Barcode_Message_Error_TimeOut = 2130971152;
			
			// aapt resource value: 0x7f040a11
			public const int CAMERA_ERROR = 2130971153;
			
			// aapt resource value: 0x7f040a12
			public const int CANCEL_MSG = 2130971154;
			
			// aapt resource value: 0x7f040a13
			public const int COOLER_TRACKING = 2130971155;
			
			// aapt resource value: 0x7f040a14
			public const int CallMode_Flag_Finish = 2130971156;
			
			// aapt resource value: 0x7f040a15
			public const int CallMode_Flag_Go = 2130971157;
			
			// aapt resource value: 0x7f040a16
			public const int CallType_Conventional_FormatName = 2130971158;
			
			// aapt resource value: 0x7f040a17
			public const int CallType_Destroyed_FormatName = 2130971159;
			
			// aapt resource value: 0x7f040a18
			public const int CallType_Gift_FormatName = 2130971160;
			
			// aapt resource value: 0x7f040a19
			public const int CallType_Orders_FormatName = 2130971161;
			
			// aapt resource value: 0x7f040a1a
			public const int CallType_TradeReturns_FormatName = 2130971162;
			
			// aapt resource value: 0x7f040a1b
			public const int CommonCaption_NoCoolerVisitReason = 2130971163;
			
			// aapt resource value: 0x7f040a1c
			public const int CommonCaption_NoOrderVisitReason = 2130971164;
			
			// aapt resource value: 0x7f040a1d
			public const int CommonMessage_Alert = 2130971165;
			
			// aapt resource value: 0x7f040a1e
			public const int CommonMessage_Back = 2130971166;
			
			// aapt resource value: 0x7f040a1f
			public const int CommonMessage_Cancel = 2130971167;
			
			// aapt resource value: 0x7f040a20
			public const int CommonMessage_Close = 2130971168;
			
			// aapt resource value: 0x7f040a21
			public const int CommonMessage_Confirm = 2130971169;
			
			// aapt resource value: 0x7f040a22
			public const int CommonMessage_OK = 2130971170;
			
			// aapt resource value: 0x7f040a23
			public const int CommonMessage_OutCredit = 2130971171;
			
			// aapt resource value: 0x7f040a24
			public const int CommonMessage_OutCreditTitle = 2130971172;
			
			// aapt resource value: 0x7f040a25
			public const int CommonMessage_OutCreditUnable = 2130971173;
			
			// aapt resource value: 0x7f040a26
			public const int CompleteTask = 2130971174;
			
			// aapt resource value: 0x7f040a27
			public const int LoadData_TITLE = 2130971175;
			
			// aapt resource value: 0x7f040a28
			public const int MODULE_VISITRED = 2130971176;
			
			// aapt resource value: 0x7f040a29
			public const int NO = 2130971177;
			
			// aapt resource value: 0x7f040a2a
			public const int Red_Name = 2130971178;
			
			// aapt resource value: 0x7f040a2b
			public const int Red_TitleB = 2130971179;
			
			// aapt resource value: 0x7f040a2c
			public const int TASK_LIST_GROUPWORK_COOLER = 2130971180;
			
			// aapt resource value: 0x7f040a2d
			public const int TASK_LIST_GROUPWORK_DOCUMENT = 2130971181;
			
			// aapt resource value: 0x7f040a2e
			public const int TASK_LIST_GROUPWORK_SURVEY = 2130971182;
			
			// aapt resource value: 0x7f040a2f
			public const int TASK_LIST_MARKET_SURVEY = 2130971183;
			
			// aapt resource value: 0x7f040a30
			public const int TASK_LIST_ORDERS = 2130971184;
			
			// aapt resource value: 0x7f040a31
			public const int TASK_LIST_STOCKCOUNT = 2130971185;
			
			// aapt resource value: 0x7f040a32
			public const int TR_DELETE_CONFIRM = 2130971186;
			
			// aapt resource value: 0x7f040a33
			public const int Tag = 2130971187;
			
			// aapt resource value: 0x7f040a34
			public const int TaskList_CheckOutMessage = 2130971188;
			
			// aapt resource value: 0x7f040a35
			public const int TaskList_PleaseContinueCoolerTrackingMessage = 2130971189;
			
			// aapt resource value: 0x7f040a36
			public const int TaskList_PleaseContinueDocumentsMessage = 2130971190;
			
			// aapt resource value: 0x7f040a37
			public const int TaskList_PleaseContinueStockCountMessage = 2130971191;
			
			// aapt resource value: 0x7f040a38
			public const int TaskList_PleaseContinueWorkFlowMessage = 2130971192;
			
			// aapt resource value: 0x7f040a39
			public const int TaskList_PleaseStockCountMessage = 2130971193;
			
			// aapt resource value: 0x7f040a3a
			public const int TaskList_TITLE = 2130971194;
			
			// aapt resource value: 0x7f040a3b
			public const int UncompleteTask = 2130971195;
			
			// aapt resource value: 0x7f040a3c
			public const int VISIT_STATUS_NEW = 2130971196;
			
			// aapt resource value: 0x7f040a3d
			public const int VISIT_STATUS_ONPROGRESS = 2130971197;
			
			// aapt resource value: 0x7f040a3e
			public const int Visit_Review_Error2 = 2130971198;
			
			// aapt resource value: 0x7f040a3f
			public const int WF_MODIFY_INFO = 2130971199;
			
			// aapt resource value: 0x7f040a40
			public const int WF_MODIFY_INFO_BAD = 2130971200;
			
			// aapt resource value: 0x7f040a41
			public const int WF_MODIFY_INFO_TYPENULL = 2130971201;
			
			// aapt resource value: 0x7f040a42
			public const int WF_MODIFY_INFO_UNTREATED = 2130971202;
			
			// aapt resource value: 0x7f040a43
			public const int WF_TITLE = 2130971203;
			
			// aapt resource value: 0x7f040a44
			public const int WORKFLOW_TITLE = 2130971204;
			
			// aapt resource value: 0x7f040a45
			public const int WorkFlow = 2130971205;
			
			// aapt resource value: 0x7f040a46
			public const int YES = 2130971206;
			
			// aapt resource value: 0x7f040a47
			public const int cooler_tracking = 2130971207;
			
			// aapt resource value: 0x7f040a48
			public const int cts_visit_hold = 2130971208;
			
			// aapt resource value: 0x7f040a49
			public const int data_onhold_tips = 2130971209;
			
			// aapt resource value: 0x7f040a4a
			public const int done = 2130971210;
			
			// aapt resource value: 0x7f040a4b
			public const int error = 2130971211;
			
			// aapt resource value: 0x7f040a4c
			public const int esp_stockcount_checkall = 2130971212;
			
			// aapt resource value: 0x7f040a4d
			public const int idCancel = 2130971213;
			
			// aapt resource value: 0x7f040a4e
			public const int idGrid_MRReportMetroResult_1 = 2130971214;
			
			// aapt resource value: 0x7f040a4f
			public const int idLoading = 2130971215;
			
			// aapt resource value: 0x7f040a50
			public const int idNoCommitData = 2130971216;
			
			// aapt resource value: 0x7f040a51
			public const int idOk = 2130971217;
			
			// aapt resource value: 0x7f040a52
			public const int idToastPrompt = 2130971218;
			
			// aapt resource value: 0x7f040a53
			public const int idToastWarning = 2130971219;
			
			// aapt resource value: 0x7f040a54
			public const int loading_activity = 2130971220;
			
			// aapt resource value: 0x7f040a55
			public const int my_documents = 2130971221;
			
			// aapt resource value: 0x7f040a56
			public const int my_marketSurvey = 2130971222;
			
			// aapt resource value: 0x7f040a57
			public const int my_order = 2130971223;
			
			// aapt resource value: 0x7f040a58
			public const int my_stockcount = 2130971224;
			
			// aapt resource value: 0x7f040a59
			public const int my_survey = 2130971225;
			
			// aapt resource value: 0x7f040a5a
			public const int orderType0 = 2130971226;
			
			// aapt resource value: 0x7f040a5b
			public const int orderType1 = 2130971227;
			
			// aapt resource value: 0x7f040a5c
			public const int orderType2 = 2130971228;
			
			// aapt resource value: 0x7f040a5d
			public const int orderType3 = 2130971229;
			
			// aapt resource value: 0x7f040d07
			public const int PG001044 = 2130971911;
			
			// aapt resource value: 0x7f040d08
			public const int PG001045 = 2130971912;
			
			// aapt resource value: 0x7f040d09
			public const int PG016013 = 2130971913;
			
			// aapt resource value: 0x7f040d0a
			public const int PG016014 = 2130971914;
			
			// aapt resource value: 0x7f040d0b
			public const int PG016064 = 2130971915;
			
			// aapt resource value: 0x7f040a5e
			public const int request_icon_text = 2130971230;
			
			// aapt resource value: 0x7f040a5f
			public const int undo = 2130971231;
			
			// aapt resource value: 0x7f040a60
			public const int wearefollow_bad_workflow = 2130971232;
			
			// aapt resource value: 0x7f040a61
			public const int wearefollow_empty_workflow = 2130971233;
			
			// aapt resource value: 0x7f040a62
			public const int wearefollow_request_repeat = 2130971234;
			
			// aapt resource value: 0x7f040a63
			public const int Cts_Normal = 2130971235;
			
			// aapt resource value: 0x7f040a64
			public const int Cts_HasIssues = 2130971236;
			
			// aapt resource value: 0x7f040a65
			public const int Red_ActionItem = 2130971237;
			
			// aapt resource value: 0x7f040a66
			public const int Red_Score = 2130971238;
			// aapt resource value: 0x7f040900
			public const int customer_management_activity_label = 2130970880;
			
			// aapt resource value: 0x7f040901
			public const int load_text = 2130970881;
			
			
			// aapt resource value: 0x7f040903
			public const int customer_date_text = 2130970883;
			
			// aapt resource value: 0x7f040904
			public const int sfa_ok = 2130970884;
			
			// aapt resource value: 0x7f040905
			public const int sfa_cancel = 2130970885;
			
			// aapt resource value: 0x7f040906
			public const int validationCheckCustomerMandatoryFields = 2130970886;
			
			// aapt resource value: 0x7f040907
			public const int saving_data = 2130970887;
			
			// aapt resource value: 0x7f040908
			public const int alert = 2130970888;
			
			// aapt resource value: 0x7f040909
			public const int add_network_fail = 2130970889;
			
			// aapt resource value: 0x7f04090a
			public const int save_fail = 2130970890;
			
			// aapt resource value: 0x7f04090b
			public const int save_sucess = 2130970891;
			
			// aapt resource value: 0x7f04090c
			public const int uploading = 2130970892;
			
			// aapt resource value: 0x7f04090d
			public const int the_gps = 2130970893;
			
			// aapt resource value: 0x7f04090e
			public const int the_gps_time_out = 2130970894;
			
			// aapt resource value: 0x7f04090f
			public const int geting_location = 2130970895;
			
			
			// aapt resource value: 0x7f040911
			public const int dialogOK = 2130970897;
			
			// aapt resource value: 0x7f040912
			public const int sync_unknown_error = 2130970898;
			
			// aapt resource value: 0x7f040913
			public const int progSaving = 2130970899;
			
			// aapt resource value: 0x7f040914
			public const int progSyncMsg = 2130970900;
			
			// aapt resource value: 0x7f040915
			public const int error_message_offline = 2130970901;
			
			// aapt resource value: 0x7f040916
			public const int messageUpdateCustomerFail = 2130970902;
			
			// aapt resource value: 0x7f040917
			public const int messageCustomerUpdateOK = 2130970903;
			
			// aapt resource value: 0x7f040918
			public const int messageSyncCustomerFail = 2130970904;
			
			// aapt resource value: 0x7f040919
			public const int Modify_fail = 2130970905;
			
			// aapt resource value: 0x7f04091a
			public const int BUSINESSDATA = 2130970906;
			
			// aapt resource value: 0x7f04091b
			public const int PhotoSteam = 2130970907;
			
			// aapt resource value: 0x7f04091c
			public const int ExceptionWithoutNetwork = 2130970908;
			
			// aapt resource value: 0x7f04091d
			public const int ReSyncTitle = 2130970909;
			
			// aapt resource value: 0x7f04091e
			public const int ReSync = 2130970910;
			
			// aapt resource value: 0x7f04091f
			public const int StringOk = 2130970911;
			
			
			// aapt resource value: 0x7f040921
			public const int BusinessdataSyncBegin = 2130970913;
			
			// aapt resource value: 0x7f040922
			public const int ProgressItemName = 2130970914;
			
			// aapt resource value: 0x7f040923
			public const int ShowUploadLogResult = 2130970915;
			
			// aapt resource value: 0x7f040924
			public const int WarnningDialogTitle = 2130970916;
			
			// aapt resource value: 0x7f040925
			public const int post_button_cancel = 2130970917;
			
			// aapt resource value: 0x7f040926
			public const int UploadCompleted = 2130970918;
			
			// aapt resource value: 0x7f040927
			public const int DataUnSyncWarnning = 2130970919;
			
			// aapt resource value: 0x7f040928
			public const int NoNeedToUpload = 2130970920;
			
			// aapt resource value: 0x7f040929
			public const int OrderTitle = 2130970921;
			
			// aapt resource value: 0x7f04092a
			public const int PriceServiceNotInitial = 2130970922;
			
			// aapt resource value: 0x7f04092b
			public const int RealTimePricePriceServiceNotStart = 2130970923;
			
			// aapt resource value: 0x7f04092c
			public const int SyncPriceServiceData = 2130970924;
			
			// aapt resource value: 0x7f04092d
			public const int QueryingPricingServiceFaild = 2130970925;
			
			// aapt resource value: 0x7f04092e
			public const int PriceServiceDataSyncStart = 2130970926;
			
			// aapt resource value: 0x7f04092f
			public const int PriceServiceDataSyncFailed = 2130970927;
			
			// aapt resource value: 0x7f040930
			public const int PriceServiceDataResetStart = 2130970928;
			
			// aapt resource value: 0x7f040931
			public const int NoData = 2130970929;
			
			// aapt resource value: 0x7f040932
			public const int SyncLogName1 = 2130970930;
			
			// aapt resource value: 0x7f040933
			public const int SyncLogName2 = 2130970931;
			
			// aapt resource value: 0x7f040934
			public const int SyncLogName3 = 2130970932;
			
			// aapt resource value: 0x7f040935
			public const int SyncLogName4 = 2130970933;
			
			// aapt resource value: 0x7f040936
			public const int DirtyTrue = 2130970934;
			
			// aapt resource value: 0x7f04093a
			public const int NoDataAvailable = 2130970938;
			
			// aapt resource value: 0x7f04093b
			public const int STOCK_COUNT_TITLE = 2130970939;
			
			// aapt resource value: 0x7f04093c
			public const int sStockKeepingHeader_Title_Text = 2130970940;
			
			// aapt resource value: 0x7f04093d
			public const int sStockCountListViewTag_ToHave = 2130970941;
			
			// aapt resource value: 0x7f04093e
			public const int sStockCountListViewTag_Brands = 2130970942;
			
			// aapt resource value: 0x7f04093f
			public const int sStockCountListViewTag_Segments = 2130970943;
			
			// aapt resource value: 0x7f040940
			public const int sStockCountListViewTag_Packs = 2130970944;
			
			// aapt resource value: 0x7f040941
			public const int viewStockCountListEditSearch = 2130970945;
			
			// aapt resource value: 0x7f040942
			public const int sSearchInBarcode = 2130970946;
			
			// aapt resource value: 0x7f040943
			public const int sDlgTitle_Info = 2130970947;
			
			// aapt resource value: 0x7f040944
			public const int sMustToHaveNotCounted = 2130970948;
			
			// aapt resource value: 0x7f040945
			public const int sSaveBeforeLeave = 2130970949;
			
			// aapt resource value: 0x7f040946
			public const int sDlgBtn_Negative = 2130970950;
			
			// aapt resource value: 0x7f040947
			public const int sDlgBtn_Positive = 2130970951;
			
			// aapt resource value: 0x7f040948
			public const int sPleaseWait = 2130970952;
			// aapt resource value: 0x7f040c00
			public const int NETWORK_NOT_AVAILABLE = 2130971648;
			
			// aapt resource value: 0x7f040c01
			public const int SyncDataFailure = 2130971649;
			
			// aapt resource value: 0x7f040c02
			public const int SyncDataSuccess = 2130971650;
			
			// aapt resource value: 0x7f040c03
			public const int Syncing = 2130971651;
			
			// aapt resource value: 0x7f040c04
			public const int alert_dialog_network_disable = 2130971652;
			
			// aapt resource value: 0x7f040c05
			public const int alert_dialog_required_field = 2130971653;
			
			// aapt resource value: 0x7f040c06
			public const int alert_dialog_save_error = 2130971654;
			
			// aapt resource value: 0x7f040c07
			public const int alert_dialog_syncBoth_success = 2130971655;
			
			// aapt resource value: 0x7f040c08
			public const int alert_dialog_sync_failed = 2130971656;
			
			// aapt resource value: 0x7f040c09
			public const int alert_msg_devicenotnetwork_msg = 2130971657;
			
			// aapt resource value: 0x7f040c0a
			public const int common_cancel = 2130971658;
			
			// aapt resource value: 0x7f040c0b
			public const int common_confirm = 2130971659;
			
			// aapt resource value: 0x7f040c0c
			public const int loading = 2130971660;
			
			// aapt resource value: 0x7f040c0d
			public const int loadingdata = 2130971661;
			
			// aapt resource value: 0x7f040c0e
			public const int msg_bad_network = 2130971662;
			
			// aapt resource value: 0x7f040c0f
			public const int msg_please_edit_value = 2130971663;
			
			// aapt resource value: 0x7f040c10
			public const int msg_save_error = 2130971664;
			
			// aapt resource value: 0x7f040c11
			public const int msg_sync_fail = 2130971665;
			
			// aapt resource value: 0x7f040c12
			public const int new_request_button = 2130971666;
			
			// aapt resource value: 0x7f040c13
			public const int notify_sync_fail = 2130971667;
			
			// aapt resource value: 0x7f040c14
			public const int notify_sync_success = 2130971668;
			
			// aapt resource value: 0x7f040c15
			public const int progress_loading_message = 2130971669;
			
			// aapt resource value: 0x7f040c16
			public const int progress_sync_message = 2130971670;
			
			// aapt resource value: 0x7f040c17
			public const int progress_task_list_progress_querying_data = 2130971671;
			
			// aapt resource value: 0x7f040c18
			public const int progress_uploading_data = 2130971672;
			
			// aapt resource value: 0x7f040c19
			public const int progress_workflow_uploading = 2130971673;
			
			// aapt resource value: 0x7f040c1a
			public const int requestSent = 2130971674;
			
			// aapt resource value: 0x7f040c1b
			public const int request_detail = 2130971675;
			
			// aapt resource value: 0x7f040c1c
			public const int request_statues = 2130971676;
			
			// aapt resource value: 0x7f040c1d
			public const int request_status_approved = 2130971677;
			
			// aapt resource value: 0x7f040c1e
			public const int request_status_ongoing = 2130971678;
			
			// aapt resource value: 0x7f040c1f
			public const int request_status_process = 2130971679;
			
			// aapt resource value: 0x7f040c20
			public const int request_status_rejected = 2130971680;
			
			// aapt resource value: 0x7f040c21
			public const int request_status_step = 2130971681;
			
			// aapt resource value: 0x7f040c22
			public const int request_view_conflict_warning = 2130971682;
			
			// aapt resource value: 0x7f040c23
			public const int request_view_type_never_choose = 2130971683;
			
			// aapt resource value: 0x7f040b01
			public const int ChooseOrderType = 2130971393;
			
			// aapt resource value: 0x7f040b02
			public const int DIALOG_TITLE_COMPETITORACTIVITY = 2130971394;
			
			// aapt resource value: 0x7f040b03
			public const int DIALOG_TITLE_Return = 2130971395;
			
			// aapt resource value: 0x7f040b04
			public const int DoYouWantToempty = 2130971396;
			
			// aapt resource value: 0x7f040b05
			public const int NaviEmptyReturnOrder = 2130971397;
			
			// aapt resource value: 0x7f040b06
			public const int NaviSampleOrder = 2130971398;
			
			// aapt resource value: 0x7f040b07
			public const int No = 2130971399;
			
			// aapt resource value: 0x7f040b08
			public const int Notification = 2130971400;
			
			
			// aapt resource value: 0x7f040b0a
			public const int Order = 2130971402;
			
			// aapt resource value: 0x7f040b0b
			public const int SaleEmptyReturnOrder = 2130971403;
			
			// aapt resource value: 0x7f040b0c
			public const int SampleOrder = 2130971404;
			
			// aapt resource value: 0x7f040b0d
			public const int StockCountConfirm = 2130971405;
			
			// aapt resource value: 0x7f040b0e
			public const int Yes = 2130971406;
			
			// aapt resource value: 0x7f040b0f
			public const int alert_accept_titile = 2130971407;
			
			// aapt resource value: 0x7f040b10
			public const int available_credit_limit_message = 2130971408;
			
			// aapt resource value: 0x7f040b11
			public const int cacel = 2130971409;
			
			// aapt resource value: 0x7f040b12
			public const int company_promotion_delete = 2130971410;
			
			// aapt resource value: 0x7f040b13
			public const int confirm = 2130971411;
			
			// aapt resource value: 0x7f040b14
			public const int credit_assessment = 2130971412;
			
			// aapt resource value: 0x7f040b15
			public const int credit_hold = 2130971413;
			
			// aapt resource value: 0x7f040b16
			public const int creditholdwarning = 2130971414;
			
			// aapt resource value: 0x7f040b17
			public const int customer_depot_list_product = 2130971415;
			
			// aapt resource value: 0x7f040b18
			public const int delivery_days = 2130971416;
			
			// aapt resource value: 0x7f040b19
			public const int dialog_button_cancel = 2130971417;
			
			// aapt resource value: 0x7f040b1a
			public const int dialog_button_confirm = 2130971418;
			
			// aapt resource value: 0x7f040b1b
			public const int dialog_default_title = 2130971419;
			
			// aapt resource value: 0x7f040b1c
			public const int error_contain = 2130971420;
			
			// aapt resource value: 0x7f040b1d
			public const int error_delivery_date = 2130971421;
			
			// aapt resource value: 0x7f040b1e
			public const int error_delivery_date_1 = 2130971422;
			
			// aapt resource value: 0x7f040b1f
			public const int error_delivery_date_2 = 2130971423;
			
			// aapt resource value: 0x7f040b20
			public const int error_delivery_date_3 = 2130971424;
			
			// aapt resource value: 0x7f040b21
			public const int error_dialog_title = 2130971425;
			
			// aapt resource value: 0x7f040b22
			public const int errorprompt_order_pricebproduct = 2130971426;
			
			// aapt resource value: 0x7f040b23
			public const int errorprompt_order_pricecount = 2130971427;
			
			// aapt resource value: 0x7f040b24
			public const int errorprompt_order_pricewcalc_SY = 2130971428;
			
			// aapt resource value: 0x7f040b25
			public const int generic_appname = 2130971429;
			
			// aapt resource value: 0x7f040b26
			public const int generic_done = 2130971430;
			
			// aapt resource value: 0x7f040b27
			public const int info_title = 2130971431;
			
			
			// aapt resource value: 0x7f040b29
			public const int menu_add = 2130971433;
			
			// aapt resource value: 0x7f040b2a
			public const int menu_delete = 2130971434;
			
			// aapt resource value: 0x7f040b2b
			public const int menu_edit = 2130971435;
			
			// aapt resource value: 0x7f040b2c
			public const int menu_next = 2130971436;
			
			// aapt resource value: 0x7f040b2d
			public const int msg_exist_unfinish_task = 2130971437;
			
			// aapt resource value: 0x7f040b2e
			public const int msg_have_no_reason = 2130971438;
			
			// aapt resource value: 0x7f040b2f
			public const int msg_no_orders = 2130971439;
			
			// aapt resource value: 0x7f040b30
			public const int msg_oos_no_order = 2130971440;
			
			// aapt resource value: 0x7f040b31
			public const int msg_product_not_input_reson = 2130971441;
			
			// aapt resource value: 0x7f040b32
			public const int msg_product_not_reson = 2130971442;
			
			// aapt resource value: 0x7f040b33
			public const int msgnopilot = 2130971443;
			
			// aapt resource value: 0x7f040b34
			public const int msgnopromotion = 2130971444;
			
			// aapt resource value: 0x7f040b35
			public const int my_orders_title = 2130971445;
			
			// aapt resource value: 0x7f040b36
			public const int my_returns_title = 2130971446;
			
			// aapt resource value: 0x7f040b37
			public const int no = 2130971447;
			
			// aapt resource value: 0x7f040b38
			public const int no_button_text = 2130971448;
			
			// aapt resource value: 0x7f040b39
			public const int order_select_promotion_notice = 2130971449;
			
			// aapt resource value: 0x7f040b3a
			public const int order_tempalte_order_history = 2130971450;
			
			// aapt resource value: 0x7f040b3b
			public const int order_type_cod = 2130971451;
			
			// aapt resource value: 0x7f040b3c
			public const int order_type_damage = 2130971452;
			
			// aapt resource value: 0x7f040b3d
			public const int order_type_damage_csea = 2130971453;
			
			// aapt resource value: 0x7f040b3e
			public const int order_type_expired = 2130971454;
			
			// aapt resource value: 0x7f040b3f
			public const int order_type_normal = 2130971455;
			
			// aapt resource value: 0x7f040b40
			public const int order_type_ordinary = 2130971456;
			
			// aapt resource value: 0x7f040b41
			public const int order_type_owe_return = 2130971457;
			
			// aapt resource value: 0x7f040b42
			public const int order_type_return = 2130971458;
			
			// aapt resource value: 0x7f040b43
			public const int orderfrom = 2130971459;
			
			// aapt resource value: 0x7f040b44
			public const int orders_summary_purchaseorder_text = 2130971460;
			
			// aapt resource value: 0x7f040b45
			public const int pilotpromotions = 2130971461;
			
			// aapt resource value: 0x7f040b46
			public const int price_adjustment = 2130971462;
			
			// aapt resource value: 0x7f040b47
			public const int price_baseprice = 2130971463;
			
			// aapt resource value: 0x7f040b48
			public const int price_deposit = 2130971464;
			
			// aapt resource value: 0x7f040b49
			public const int price_discountamount = 2130971465;
			
			// aapt resource value: 0x7f040b4a
			public const int price_freegoods = 2130971466;
			
			// aapt resource value: 0x7f040b4b
			public const int price_freeqty = 2130971467;
			
			// aapt resource value: 0x7f040b4c
			public const int price_isdeduct = 2130971468;
			
			// aapt resource value: 0x7f040b4d
			public const int price_netprice = 2130971469;
			
			// aapt resource value: 0x7f040b4e
			public const int price_not_connect_1 = 2130971470;
			
			// aapt resource value: 0x7f040b4f
			public const int price_not_connect_2 = 2130971471;
			
			// aapt resource value: 0x7f040b50
			public const int price_rounding = 2130971472;
			
			// aapt resource value: 0x7f040b51
			public const int price_summary_deposit = 2130971473;
			
			// aapt resource value: 0x7f040b52
			public const int price_summary_freegoodsvalue = 2130971474;
			
			// aapt resource value: 0x7f040b53
			public const int price_summary_freequantity = 2130971475;
			
			// aapt resource value: 0x7f040b54
			public const int price_summary_grossprice = 2130971476;
			
			// aapt resource value: 0x7f040b55
			public const int price_summary_nnetvalue = 2130971477;
			
			// aapt resource value: 0x7f040b56
			public const int price_summary_taxes1 = 2130971478;
			
			// aapt resource value: 0x7f040b57
			public const int price_summary_taxes2 = 2130971479;
			
			// aapt resource value: 0x7f040b58
			public const int price_summary_tradediscount = 2130971480;
			
			// aapt resource value: 0x7f040b59
			public const int price_tax = 2130971481;
			
			// aapt resource value: 0x7f040b5a
			public const int price_tax2 = 2130971482;
			
			// aapt resource value: 0x7f040b5b
			public const int price_totalexcl = 2130971483;
			
			// aapt resource value: 0x7f040b5c
			public const int price_totalincl = 2130971484;
			
			// aapt resource value: 0x7f040b5d
			public const int price_zone_discount_amount = 2130971485;
			
			// aapt resource value: 0x7f040b5e
			public const int productcode = 2130971486;
			
			// aapt resource value: 0x7f040b5f
			public const int productname = 2130971487;
			
			// aapt resource value: 0x7f040b60
			public const int promp = 2130971488;
			
			// aapt resource value: 0x7f040b61
			public const int prompromotions = 2130971489;
			
			// aapt resource value: 0x7f040b62
			public const int prompt_click_title = 2130971490;
			
			// aapt resource value: 0x7f040b63
			public const int server_update_deleting_data = 2130971491;
			
			// aapt resource value: 0x7f040b64
			public const int strChoose = 2130971492;
			
			// aapt resource value: 0x7f040b65
			public const int sure = 2130971493;
			
			// aapt resource value: 0x7f040b66
			public const int title_information = 2130971494;
			
			// aapt resource value: 0x7f040b67
			public const int title_order_info = 2130971495;
			
			// aapt resource value: 0x7f040b68
			public const int trade_type_emptyreturn = 2130971496;
			
			// aapt resource value: 0x7f040b69
			public const int tradereturn = 2130971497;
			
			// aapt resource value: 0x7f040b6a
			public const int visit_order_header = 2130971498;
			
			// aapt resource value: 0x7f040b6b
			public const int visit_order_not_exceeded = 2130971499;
			
			// aapt resource value: 0x7f040b6c
			public const int visit_order_rule_error = 2130971500;
			
			// aapt resource value: 0x7f040b6d
			public const int warning = 2130971501;
			
			// aapt resource value: 0x7f040b6e
			public const int yes = 2130971502;
			
			// aapt resource value: 0x7f040b6f
			public const int yes_button_text = 2130971503;
			
			
			
			
			
			
			
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public partial class Dimension
		{
			
			// aapt resource value: 0x7f050000
			public const int common_dialog_bottom_margin = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int common_dialog_right_button_width = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int common_menu_default_width = 2131034114;
			
			// aapt resource value: 0x7f050503
			public const int common_space_45 = 2131035395;
			
			// aapt resource value: 0x7f050003
			public const int indicatorMargin_normal = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int indicatorRadius = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int indicatorRadius_select = 2131034117;
			
			// aapt resource value: 0x7f050006
			public const int left_margin = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int MenuIconHeight = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int MenuIconTitleSize = 2131034120;
			
			// aapt resource value: 0x7f050009
			public const int MenuIconWidth = 2131034121;
			
			// aapt resource value: 0x7f05000a
			public const int right_drawable_width = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int rl_imgbtn_height = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int rl_imgbtn_width = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int Text_Size_Small = 2131034125;
			
			// aapt resource value: 0x7f050501
			public const int time_text_heigt_desc = 2131035393;
			
			// aapt resource value: 0x7f050502
			public const int time_text_size_desc = 2131035394;
			
			// aapt resource value: 0x7f050500
			public const int timetime_size = 2131035392;
			
			// aapt resource value: 0x7f05000e
			public const int Title_font_size = 2131034126;
			
			// aapt resource value: 0x7f050800
			public const int Map_MarkImage_Normol_FontSize = 2131036160;
			
			// aapt resource value: 0x7f050801
			public const int Map_MarkImage_Small_FontSize = 2131036161;
			
			// aapt resource value: 0x7f050802
			public const int SearchImageViewWidth = 2131036162;
			
			// aapt resource value: 0x7f050803
			public const int WIDGET_HEIGHT = 2131036163;
			
			// aapt resource value: 0x7f050804
			public const int activity_vertical_margin = 2131036164;
			
			// aapt resource value: 0x7f050805
			public const int listview_item_height = 2131036165;
			
			// aapt resource value: 0x7f050806
			public const int size_130_dip = 2131036166;
			// aapt resource value: 0x7f050a00
			public const int global_big_icon_height = 2131036672;
			
			// aapt resource value: 0x7f050a01
			public const int global_edittext_width = 2131036673;
			
			// aapt resource value: 0x7f050a02
			public const int global_medium_distance = 2131036674;
			
			// aapt resource value: 0x7f050a03
			public const int survey_summary_view_arc_distance = 2131036675;
			
			// aapt resource value: 0x7f050a04
			public const int survey_summary_view_arc_text_size = 2131036676;
			
			// aapt resource value: 0x7f050a05
			public const int survey_summary_view_arc_width = 2131036677;
			// aapt resource value: 0x7f050900
			public const int ArrowDimenHeight = 2131036416;
			
			// aapt resource value: 0x7f050901
			public const int newOrderTextSize = 2131036417;
			// aapt resource value: 0x7f050504
			public const int 实际传入Pop高度 = 2131035396;
			// aapt resource value: 0x7f050c00
			public const int TakePhotoWidth = 2131037184;
			
			// aapt resource value: 0x7f050c01
			public const int image_width = 2131037185;
			
			// aapt resource value: 0x7f050c02
			public const int photosize_small = 2131037186;
			
			// aapt resource value: 0x7f050c03
			public const int selectImageWidth = 2131037187;
			
			// aapt resource value: 0x7f050c04
			public const int takePhotoIcon = 2131037188;
			
			// aapt resource value: 0x7f050c05
			public const int textboxtoppadding = 2131037189;
			// aapt resource value: 0x7f050b00
			public const int cshop_list_image_size = 2131036928;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7f060514
			public const int break_time_hours = 2131100948;
			
			// aapt resource value: 0x7f060515
			public const int break_time_minites = 2131100949;
			
			// aapt resource value: 0x7f060000
			public const int btnSetting_Cancel = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int btnSetting_OK = 2131099649;
			
			// aapt resource value: 0x7f06051d
			public const int button_end = 2131100957;
			
			// aapt resource value: 0x7f06051b
			public const int check_in = 2131100955;
			
			// aapt resource value: 0x7f06051c
			public const int check_out = 2131100956;
			
			// aapt resource value: 0x7f060554
			public const int clear = 2131101012;
			
			// aapt resource value: 0x7f060002
			public const int common_item_check_check = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int common_item_check_title = 2131099651;
			
			// aapt resource value: 0x7f060004
			public const int common_menu_item_icon = 2131099652;
			
			// aapt resource value: 0x7f060005
			public const int common_menu_item_title = 2131099653;
			
			// aapt resource value: 0x7f060006
			public const int common_menu_list = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int common_navigation_bar = 2131099655;
			
			// aapt resource value: 0x7f060519
			public const int Date = 2131100953;
			// aapt resource value: 0x7f060606
			public const int CommonListView = 2131101190;
			
			// aapt resource value: 0x7f060008
			public const int dialog_bottom_layout = 2131099656;
			
			// aapt resource value: 0x7f060009
			public const int dialog_button_layout = 2131099657;
			
			// aapt resource value: 0x7f06000a
			public const int dialog_button_line = 2131099658;
			
			// aapt resource value: 0x7f06000b
			public const int dialog_content = 2131099659;
			
			// aapt resource value: 0x7f06000c
			public const int dialog_content_title = 2131099660;
			
			// aapt resource value: 0x7f06000d
			public const int dialog_left_button = 2131099661;
			
			// aapt resource value: 0x7f06000e
			public const int dialog_right_button = 2131099662;
			
			// aapt resource value: 0x7f06000f
			public const int dialog_title_back_image = 2131099663;
			
			// aapt resource value: 0x7f060010
			public const int dialog_title_icon = 2131099664;
			
			// aapt resource value: 0x7f060011
			public const int dialog_title_layout = 2131099665;
			
			// aapt resource value: 0x7f060012
			public const int dialog_title_line = 2131099666;
			
			// aapt resource value: 0x7f060013
			public const int downloadProgress = 2131099667;
			
			// aapt resource value: 0x7f06051e
			public const int DS_CS = 2131100958;
			
			// aapt resource value: 0x7f06051f
			public const int DS_EA = 2131100959;
			
			// aapt resource value: 0x7f060520
			public const int DS_Layout = 2131100960;
			
			// aapt resource value: 0x7f060521
			public const int DS_ListView = 2131100961;
			
			// aapt resource value: 0x7f060522
			public const int DS_Name = 2131100962;
			
			// aapt resource value: 0x7f060523
			public const int DS_SFANavigationBar = 2131100963;
			
			// aapt resource value: 0x7f060524
			public const int DS_Summary = 2131100964;
			
			// aapt resource value: 0x7f060014
			public const int et_mention = 2131099668;
			
			// aapt resource value: 0x7f060015
			public const int et_pwd = 2131099669;
			
			// aapt resource value: 0x7f060016
			public const int exit_img_button = 2131099670;
			
			// aapt resource value: 0x7f060017
			public const int exit_img_text = 2131099671;
			
			// aapt resource value: 0x7f06050a
			public const int image_status = 2131100938;
			// aapt resource value: 0x7f060602
			public const int ImageView_Logo = 2131101186;
			
			// aapt resource value: 0x7f060018
			public const int img = 2131099672;
			
			// aapt resource value: 0x7f060507
			public const int imgIcon = 2131100935;
			
			// aapt resource value: 0x7f060501
			public const int inbox = 2131100929;
			// aapt resource value: 0x7f06060e
			public const int indicator = 2131101198;
			
			// aapt resource value: 0x7f060019
			public const int item_text = 2131099673;
			
			// aapt resource value: 0x7f060557
			public const int ivselect = 2131101015;
			
			// aapt resource value: 0x7f06001a
			public const int left_imgbtn = 2131099674;
			
			// aapt resource value: 0x7f060604
			public const int listView = 2131101188;
			// aapt resource value: 0x7f060528
			public const int llTargetSales = 2131100968;
			
			// aapt resource value: 0x7f06001b
			public const int login_btnOk = 2131099675;
			
			// aapt resource value: 0x7f06001c
			public const int login_textview_changepassword = 2131099676;
			
			// aapt resource value: 0x7f06001d
			public const int login_textview_setting = 2131099677;
			
			// aapt resource value: 0x7f06001e
			public const int login_txtPassword = 2131099678;
			
			// aapt resource value: 0x7f06001f
			public const int login_txtUserCode = 2131099679;
			
			// aapt resource value: 0x7f060505
			public const int lvInbox = 2131100933;
			
			// aapt resource value: 0x7f060504
			public const int lvOutbox = 2131100932;
			
			// aapt resource value: 0x7f060020
			public const int main_indicator = 2131099680;
			
			// aapt resource value: 0x7f060021
			public const int main_pager = 2131099681;
			
			// aapt resource value: 0x7f060511
			public const int navBar = 2131100945;
			
			// aapt resource value: 0x7f060503
			public const int navigation_bar = 2131100931;
			
			// aapt resource value: 0x7f060022
			public const int navigationBar = 2131099682;
			
			// aapt resource value: 0x7f060525
			public const int NavigationBar = 2131100965;
			
			// aapt resource value: 0x7f060526
			public const int NoteEmpty_ImgDirect = 2131100966;
			
			// aapt resource value: 0x7f060527
			public const int NoteEmpty_TxtTip = 2131100967;
			
			// aapt resource value: 0x7f060502
			public const int outbox = 2131100930;
			// aapt resource value: 0x7f06060c
			public const int navitagionBar = 2131101196;
			
			// aapt resource value: 0x7f060608
			public const int noimagedata = 2131101192;
			
			// aapt resource value: 0x7f060607
			public const int nomessage = 2131101191;
			
			// aapt resource value: 0x7f060023
			public const int popupwindow_proress_dialog_message = 2131099683;
			
			// aapt resource value: 0x7f060024
			public const int progressText = 2131099684;
			
			// aapt resource value: 0x7f060556
			public const int quickaction_up_arrow_iv = 2131101014;
			
			// aapt resource value: 0x7f060555
			public const int quickitem = 2131101013;
			
			// aapt resource value: 0x7f060025
			public const int right_imgbtn = 2131099685;
			
			// aapt resource value: 0x7f060553
			public const int search = 2131101011;
			
			// aapt resource value: 0x7f060552
			public const int search_edittext = 2131101010;
			
			// aapt resource value: 0x7f060026
			public const int settings_LayoutSetting = 2131099686;
			
			// aapt resource value: 0x7f060027
			public const int settings_LayoutYammer = 2131099687;
			
			// aapt resource value: 0x7f060028
			public const int settings_Setting = 2131099688;
			
			// aapt resource value: 0x7f060550
			public const int sfa_date_widget = 2131101008;
			
			// aapt resource value: 0x7f060551
			public const int sfa_time_widget = 2131101009;
			
			// aapt resource value: 0x7f06050d
			public const int SFANavigationBar = 2131100941;
			
			// aapt resource value: 0x7f06050c
			public const int spMessageType = 2131100940;
			
			// aapt resource value: 0x7f060500
			public const int tabhost = 2131100928;
			
			// aapt resource value: 0x7f060529
			public const int tbDailyRate_d = 2131100969;
			
			// aapt resource value: 0x7f06052a
			public const int tbDailyRate_m = 2131100970;
			
			// aapt resource value: 0x7f06052b
			public const int tbOrderRate_d = 2131100971;
			
			// aapt resource value: 0x7f06052c
			public const int tbOrderRate_m = 2131100972;
			
			// aapt resource value: 0x7f06052d
			public const int tbOutNumber_d = 2131100973;
			
			// aapt resource value: 0x7f06052e
			public const int tbOutNumber_m = 2131100974;
			
			// aapt resource value: 0x7f06052f
			public const int tbOutOrder_d = 2131100975;
			
			// aapt resource value: 0x7f060530
			public const int tbOutOrder_m = 2131100976;
			
			// aapt resource value: 0x7f060531
			public const int tbPerTime_d = 2131100977;
			
			// aapt resource value: 0x7f060532
			public const int tbPerTime_m = 2131100978;
			
			// aapt resource value: 0x7f060533
			public const int tbResetRate_d = 2131100979;
			
			// aapt resource value: 0x7f060534
			public const int tbResetRate_m = 2131100980;
			
			// aapt resource value: 0x7f060535
			public const int tbTargetSales_d = 2131100981;
			
			// aapt resource value: 0x7f060536
			public const int tbTargetSales_m = 2131100982;
			
			// aapt resource value: 0x7f060537
			public const int tbTotalSold_d = 2131100983;
			
			// aapt resource value: 0x7f060538
			public const int tbTotalSold_m = 2131100984;
			
			// aapt resource value: 0x7f060516
			public const int time_in_outlet_hours = 2131100950;
			
			// aapt resource value: 0x7f060517
			public const int time_in_outlet_minites = 2131100951;
			
			// aapt resource value: 0x7f06051a
			public const int TimeTrackView = 2131100954;
			// aapt resource value: 0x7f06060b
			public const int size = 2131101195;
			
			// aapt resource value: 0x7f060601
			public const int TextView_Temp = 2131101185;
			
			// aapt resource value: 0x7f060600
			public const int TextView_Title = 2131101184;
			
			// aapt resource value: 0x7f06060a
			public const int time = 2131101194;
			
			// aapt resource value: 0x7f060029
			public const int tipsText = 2131099689;
			
			// aapt resource value: 0x7f06002a
			public const int title = 2131099690;
			
			// aapt resource value: 0x7f060518
			public const int total_visit_customers = 2131100952;
			
			// aapt resource value: 0x7f06050e
			public const int txbMessageContent = 2131100942;
			
			// aapt resource value: 0x7f060539
			public const int txDS_CoolerCustomers = 2131100985;
			
			// aapt resource value: 0x7f06053a
			public const int txDS_CoolerCustomersOrders = 2131100986;
			
			// aapt resource value: 0x7f06053b
			public const int txDS_DailyHitrate = 2131100987;
			
			// aapt resource value: 0x7f06053c
			public const int txDS_DailySales = 2131100988;
			
			// aapt resource value: 0x7f06053d
			public const int txDS_DailyStrikerate = 2131100989;
			
			// aapt resource value: 0x7f06053e
			public const int txDS_DailyTarget = 2131100990;
			
			// aapt resource value: 0x7f06053f
			public const int txDS_Mtd_ActiveAccount = 2131100991;
			
			// aapt resource value: 0x7f060540
			public const int txDS_Mtd_Hitrate = 2131100992;
			
			// aapt resource value: 0x7f060541
			public const int txDS_Mtd_Sales = 2131100993;
			
			// aapt resource value: 0x7f060542
			public const int txDS_Mtd_Strikerate = 2131100994;
			
			// aapt resource value: 0x7f060543
			public const int txDS_OnRouteMTDActive = 2131100995;
			
			// aapt resource value: 0x7f060544
			public const int txDS_OnRouteMTDCoolerPurchased = 2131100996;
			
			// aapt resource value: 0x7f060545
			public const int txDS_OnRouteMTDREDCustomerPurchased = 2131100997;
			
			// aapt resource value: 0x7f060546
			public const int txDS_PlannedCalls = 2131100998;
			
			// aapt resource value: 0x7f060547
			public const int txDS_REDCustomers = 2131100999;
			
			// aapt resource value: 0x7f060548
			public const int txDS_REDCustomersOrders = 2131101000;
			
			// aapt resource value: 0x7f060549
			public const int txDS_SKUPerOrder = 2131101001;
			
			// aapt resource value: 0x7f06054a
			public const int txDS_TotalAmount = 2131101002;
			
			// aapt resource value: 0x7f06054b
			public const int txDS_TotalConfirmedOrders = 2131101003;
			
			// aapt resource value: 0x7f06054c
			public const int txDS_TotalOnRouteCoolerCustomer = 2131101004;
			
			// aapt resource value: 0x7f06054d
			public const int txDS_TotalOnRouteREDCustomer = 2131101005;
			
			// aapt resource value: 0x7f06054e
			public const int txDS_TotalOrders = 2131101006;
			
			// aapt resource value: 0x7f06054f
			public const int txDS_UnscheduledOrders = 2131101007;
			
			// aapt resource value: 0x7f06002b
			public const int txtConfirmNewPassword = 2131099691;
			
			// aapt resource value: 0x7f060508
			public const int txtContent = 2131100936;
			
			// aapt resource value: 0x7f060510
			public const int txtCreation_date = 2131100944;
			
			// aapt resource value: 0x7f060509
			public const int txtDate = 2131100937;
			
			// aapt resource value: 0x7f06050f
			public const int txtMessage_type_desc = 2131100943;
			
			// aapt resource value: 0x7f06050b
			public const int txtName = 2131100939;
			
			// aapt resource value: 0x7f06002c
			public const int txtNewPassword = 2131099692;
			
			// aapt resource value: 0x7f06002d
			public const int txtOldPassword = 2131099693;
			
			// aapt resource value: 0x7f06002e
			public const int txtSetting_GpsMaxTime = 2131099694;
			
			// aapt resource value: 0x7f06002f
			public const int txtSetting_GpsModel = 2131099695;
			
			// aapt resource value: 0x7f060030
			public const int txtSetting_IpAddress = 2131099696;
			
			// aapt resource value: 0x7f060031
			public const int txtSetting_Port = 2131099697;
			
			// aapt resource value: 0x7f060506
			public const int txtTitle = 2131100934;
			
			// aapt resource value: 0x7f060032
			public const int VersionCode = 2131099698;
			
			// aapt resource value: 0x7f060400
			public const int btnAdd = 2131100672;
			
			// aapt resource value: 0x7f060401
			public const int btnSub = 2131100673;
			
			// aapt resource value: 0x7f060402
			public const int btnSwitch = 2131100674;
			
			// aapt resource value: 0x7f060403
			public const int check = 2131100675;
			
			// aapt resource value: 0x7f060404
			public const int list = 2131100676;
			
			// aapt resource value: 0x7f060405
			public const int mac = 2131100677;
			
			// aapt resource value: 0x7f060406
			public const int name = 2131100678;
			
			// aapt resource value: 0x7f060407
			public const int numberOfCopies = 2131100679;
			
			// aapt resource value: 0x7f060408
			public const int progress = 2131100680;
			
			// aapt resource value: 0x7f060409
			public const int scrollListView = 2131100681;
			
			// aapt resource value: 0x7f06040a
			public const int sfaNavigationBar = 2131100682;
			
			// aapt resource value: 0x7f06040b
			public const int txtAmount = 2131100683;
			
			// aapt resource value: 0x7f06040c
			public const int txtCases = 2131100684;
			
			// aapt resource value: 0x7f06040d
			public const int txtCustomerCode = 2131100685;
			
			// aapt resource value: 0x7f06040e
			public const int txtCustomerName = 2131100686;
			
			// aapt resource value: 0x7f06040f
			public const int txtDeliveryDate = 2131100687;
			
			// aapt resource value: 0x7f060410
			public const int txtOrderDate = 2131100688;
			
			// aapt resource value: 0x7f060411
			public const int txtPrintDate = 2131100689;
			
			// aapt resource value: 0x7f060412
			public const int txtRouteCode = 2131100690;
			
			// aapt resource value: 0x7f060413
			public const int txtSalesRep = 2131100691;
			
			// aapt resource value: 0x7f060414
			public const int type = 2131100692;
			// aapt resource value: 0x7f060512
			public const int work_time_hours = 2131100946;
			
			// aapt resource value: 0x7f060513
			public const int work_time_minites = 2131100947;
			// aapt resource value: 0x7f06060d
			public const int viewPage = 2131101197;
			
			// aapt resource value: 0x7f060605
			public const int viewtag_DocType = 2131101189;
			
			// aapt resource value: 0x7f060800
			public const int ARAvailableCredit = 2131101696;
			
			// aapt resource value: 0x7f060801
			public const int ARCreditLimit = 2131101697;
			
			// aapt resource value: 0x7f060802
			public const int ARInvoiceAmount = 2131101698;
			
			// aapt resource value: 0x7f060803
			public const int ARInvoiceDate = 2131101699;
			
			// aapt resource value: 0x7f060804
			public const int ARInvoiceNumber = 2131101700;
			
			// aapt resource value: 0x7f060805
			public const int ARInvoiceQTY = 2131101701;
			
			// aapt resource value: 0x7f060806
			public const int ARInvoices = 2131101702;
			
			// aapt resource value: 0x7f060807
			public const int ARLastPayment = 2131101703;
			
			// aapt resource value: 0x7f060808
			public const int AROpenBalance = 2131101704;
			
			// aapt resource value: 0x7f060809
			public const int AROrderAmt = 2131101705;
			
			// aapt resource value: 0x7f06080a
			public const int AROrderCS = 2131101706;
			
			// aapt resource value: 0x7f06080b
			public const int AROrderNo = 2131101707;
			
			// aapt resource value: 0x7f06080c
			public const int ForOnRouteNavigationBar = 2131101708;
			
			// aapt resource value: 0x7f06080d
			public const int ImageView1 = 2131101709;
			
			// aapt resource value: 0x7f06080e
			public const int LinearLayout1 = 2131101710;
			
			// aapt resource value: 0x7f06080f
			public const int Lv_visitHisotry = 2131101711;
			
			// aapt resource value: 0x7f060810
			public const int Lv_visitNote = 2131101712;
			
			// aapt resource value: 0x7f060811
			public const int OnRouteListInfoViewAddressLine = 2131101713;
			
			// aapt resource value: 0x7f060812
			public const int OnRouteListInfoViewContactFirstName = 2131101714;
			
			// aapt resource value: 0x7f060813
			public const int OnRouteListInfoViewCustomerCode = 2131101715;
			
			// aapt resource value: 0x7f060814
			public const int OnRouteListInfoViewCustomerMobile = 2131101716;
			
			// aapt resource value: 0x7f060815
			public const int OnRouteListInfoViewCustomerTel = 2131101717;
			
			// aapt resource value: 0x7f060816
			public const int OnRouteListInfoViewName = 2131101718;
			
			// aapt resource value: 0x7f060817
			public const int Title = 2131101719;
			
			// aapt resource value: 0x7f060818
			public const int Vv_visitPage = 2131101720;
			
			// aapt resource value: 0x7f060819
			public const int btEdit = 2131101721;
			
			// aapt resource value: 0x7f06081a
			public const int btInStore = 2131101722;
			
			// aapt resource value: 0x7f06081b
			public const int btMap = 2131101723;
			
			// aapt resource value: 0x7f06081c
			public const int btPhoneOrder = 2131101724;
			
			// aapt resource value: 0x7f06081d
			public const int edit_navigationbar = 2131101725;
			
			// aapt resource value: 0x7f06081e
			public const int genFooter = 2131101726;
			
			// aapt resource value: 0x7f06081f
			public const int imge_orderStatus = 2131101727;
			
			// aapt resource value: 0x7f060820
			public const int imgfree = 2131101728;
			
			// aapt resource value: 0x7f060821
			public const int listProduct = 2131101729;
			
			// aapt resource value: 0x7f060822
			public const int map1 = 2131101730;
			
			// aapt resource value: 0x7f060823
			public const int notes = 2131101731;
			
			// aapt resource value: 0x7f060824
			public const int offRouteTabId = 2131101732;
			
			// aapt resource value: 0x7f060825
			public const int onRouteTabId = 2131101733;
			
			// aapt resource value: 0x7f060826
			public const int rec_time_stamp = 2131101734;
			
			// aapt resource value: 0x7f060827
			public const int rec_user_name = 2131101735;
			
			// aapt resource value: 0x7f060828
			public const int routeNavigationBar = 2131101736;
			
			// aapt resource value: 0x7f060829
			public const int routeselectionTabHostId = 2131101737;
			
			// aapt resource value: 0x7f06082a
			public const int sFANavigationBar = 2131101738;
			
			// aapt resource value: 0x7f06082b
			public const int tab1 = 2131101739;
			
			// aapt resource value: 0x7f06082c
			public const int tab2 = 2131101740;
			
			// aapt resource value: 0x7f06082d
			public const int txbOrderCONF = 2131101741;
			
			// aapt resource value: 0x7f06082e
			public const int txbOrderORD = 2131101742;
			
			// aapt resource value: 0x7f06082f
			public const int txbOrderPRICE = 2131101743;
			
			// aapt resource value: 0x7f060830
			public const int txbOrderProduct = 2131101744;
			
			// aapt resource value: 0x7f060831
			public const int txbOrderShipToAddress = 2131101745;
			
			// aapt resource value: 0x7f060832
			public const int txbOrderUNIT = 2131101746;
			
			// aapt resource value: 0x7f060833
			public const int txtContainerDeposit = 2131101747;
			
			// aapt resource value: 0x7f060834
			public const int txtContentAmount = 2131101748;
			
			// aapt resource value: 0x7f060835
			public const int txtCoolerStatus = 2131101749;
			
			// aapt resource value: 0x7f060836
			public const int txtCoolerType = 2131101750;
			
			// aapt resource value: 0x7f060837
			public const int txtCustomerTradeChannel = 2131101751;
			
			// aapt resource value: 0x7f060838
			public const int txtEndDate = 2131101752;
			
			// aapt resource value: 0x7f060839
			public const int txtLastScanDafe = 2131101753;
			
			// aapt resource value: 0x7f06083a
			public const int txtMT_CustomerCode = 2131101754;
			
			// aapt resource value: 0x7f06083b
			public const int txtMT_CustomerName = 2131101755;
			
			// aapt resource value: 0x7f06083c
			public const int txtMessage = 2131101756;
			
			// aapt resource value: 0x7f06083d
			public const int txtOrderNo = 2131101757;
			
			// aapt resource value: 0x7f06083e
			public const int txtOrderShipToAddress = 2131101758;
			
			// aapt resource value: 0x7f06083f
			public const int txtOrderType = 2131101759;
			
			// aapt resource value: 0x7f060840
			public const int txtRfid = 2131101760;
			
			// aapt resource value: 0x7f060841
			public const int txtStartDate = 2131101761;
			
			// aapt resource value: 0x7f060842
			public const int txtTotalAmount = 2131101762;
			
			// aapt resource value: 0x7f060843
			public const int txtTotalDiscount = 2131101763;
			
			// aapt resource value: 0x7f060844
			public const int txtVAT = 2131101764;
			
			// aapt resource value: 0x7f060845
			public const int txt_OrderStatus_Orderno = 2131101765;
			
			// aapt resource value: 0x7f060846
			public const int txt_OrderStatus_Orderno_CustomerName = 2131101766;
			
			// aapt resource value: 0x7f060847
			public const int txt_OrderStatus_Time = 2131101767;
			
			// aapt resource value: 0x7f060848
			public const int view_ImageView = 2131101768;
			
			// aapt resource value: 0x7f060849
			public const int view_TextView = 2131101769;
			
			// aapt resource value: 0x7f06084a
			public const int visit_indicator = 2131101770;
			
			// aapt resource value: 0x7f06084b
			public const int visitday_layout = 2131101771;
			
			// aapt resource value: 0x7f06084c
			public const int visitday_spinner = 2131101772;
			
			// aapt resource value: 0x7f06084d
			public const int visitday_spinner_button = 2131101773;
			
			// aapt resource value: 0x7f06084e
			public const int visitstatus_layout = 2131101774;
			
			// aapt resource value: 0x7f06084f
			public const int visitstatus_spinner = 2131101775;
			
			// aapt resource value: 0x7f060850
			public const int visitstatus_spinner_button = 2131101776;
			
			// aapt resource value: 0x7f060851
			public const int search_edittext_nobtn = 2131101777;
			// aapt resource value: 0x7f060a00
			public const int BtnHold = 2131102208;
			
			// aapt resource value: 0x7f060a01
			public const int Score_text = 2131102209;
			
			// aapt resource value: 0x7f060a02
			public const int arrow = 2131102210;
			
			// aapt resource value: 0x7f060a03
			public const int big_photo_view_page = 2131102211;
			
			// aapt resource value: 0x7f060a04
			public const int btnCapture = 2131102212;
			
			// aapt resource value: 0x7f060a05
			public const int btnDelete = 2131102213;
			
			// aapt resource value: 0x7f060a06
			public const int btnDoWorkFinish = 2131102214;
			
			// aapt resource value: 0x7f060a07
			public const int btnUpload = 2131102215;
			
			// aapt resource value: 0x7f060a08
			public const int cameraImageView = 2131102216;
			
			// aapt resource value: 0x7f060a09
			public const int cleanImageView = 2131102217;
			
			// aapt resource value: 0x7f060a0a
			public const int dayView_navigationBar = 2131102218;
			
			// aapt resource value: 0x7f060a0b
			public const int group_id_txt = 2131102219;
			
			// aapt resource value: 0x7f060a0c
			public const int image = 2131102220;
			
			// aapt resource value: 0x7f060a0d
			public const int imageView1 = 2131102221;
			
			// aapt resource value: 0x7f060a0e
			public const int imgMTTL_Icon = 2131102222;
			
			// aapt resource value: 0x7f060a0f
			public const int imgMTTL_Status = 2131102223;
			
			// aapt resource value: 0x7f060a10
			public const int item_id_txt = 2131102224;
			
			// aapt resource value: 0x7f060a11
			public const int last_score = 2131102225;
			
			// aapt resource value: 0x7f060a12
			public const int last_time = 2131102226;
			
			// aapt resource value: 0x7f060a13
			public const int layout_navigation = 2131102227;
			
			// aapt resource value: 0x7f060a14
			public const int lin_item = 2131102228;
			
			// aapt resource value: 0x7f060a15
			public const int listview = 2131102229;
			
			// aapt resource value: 0x7f060a16
			public const int maxvalue_text = 2131102230;
			
			// aapt resource value: 0x7f060a17
			public const int navigationbar = 2131102231;
			
			// aapt resource value: 0x7f060a18
			public const int pager = 2131102232;
			
			// aapt resource value: 0x7f060a19
			public const int progressBar = 2131102233;
			
			// aapt resource value: 0x7f060a1a
			public const int progress_text = 2131102234;
			
			// aapt resource value: 0x7f060a1b
			public const int row = 2131102235;
			
			// aapt resource value: 0x7f060a1c
			public const int sfaNavigationBar1 = 2131102236;
			
			// aapt resource value: 0x7f060a1d
			public const int sppPhotoMeasureProfile = 2131102237;
			
			// aapt resource value: 0x7f060a1e
			public const int sppPhotoMeasureProfileGroup = 2131102238;
			
			// aapt resource value: 0x7f060a1f
			public const int sppPhotoMeasureProfileGroupLayout = 2131102239;
			
			// aapt resource value: 0x7f060a20
			public const int sppPhotoMeasureProfileLayout = 2131102240;
			
			// aapt resource value: 0x7f060a21
			public const int sppPhotoTypes = 2131102241;
			
			// aapt resource value: 0x7f060a22
			public const int surveysummary = 2131102242;
			
			// aapt resource value: 0x7f060a23
			public const int surveysummary_navigationBar = 2131102243;
			
			// aapt resource value: 0x7f060a24
			public const int taskList = 2131102244;
			
			// aapt resource value: 0x7f060a25
			public const int textRemark1 = 2131102245;
			
			// aapt resource value: 0x7f060a26
			public const int textRemark2 = 2131102246;
			
			// aapt resource value: 0x7f060a27
			public const int textTitle = 2131102247;
			
			// aapt resource value: 0x7f060a28
			public const int textType1 = 2131102248;
			
			// aapt resource value: 0x7f060a29
			public const int textType2 = 2131102249;
			
			// aapt resource value: 0x7f060a2a
			public const int tinPhotoDate = 2131102250;
			
			// aapt resource value: 0x7f060a2b
			public const int tinPhotoMeasureProfile = 2131102251;
			
			// aapt resource value: 0x7f060a2c
			public const int tinPhotoMeasureProfileGroup = 2131102252;
			
			// aapt resource value: 0x7f060a2d
			public const int total_text = 2131102253;
			
			// aapt resource value: 0x7f060a2e
			public const int txbAssets = 2131102254;
			
			// aapt resource value: 0x7f060a2f
			public const int txbCustomerCode = 2131102255;
			
			// aapt resource value: 0x7f060a30
			public const int txbCustomerName = 2131102256;
			
			// aapt resource value: 0x7f060a31
			public const int txbEndTime = 2131102257;
			
			// aapt resource value: 0x7f060a32
			public const int txbExecution = 2131102258;
			
			// aapt resource value: 0x7f060a33
			public const int txbNextDate = 2131102259;
			
			// aapt resource value: 0x7f060a34
			public const int txbOrderCount = 2131102260;
			
			// aapt resource value: 0x7f060a35
			public const int txbPhotoRemark = 2131102261;
			
			// aapt resource value: 0x7f060a36
			public const int txbProcessTip = 2131102262;
			
			// aapt resource value: 0x7f060a37
			public const int txbSmallStatusTip = 2131102263;
			
			// aapt resource value: 0x7f060a38
			public const int txbStartTime = 2131102264;
			
			// aapt resource value: 0x7f060a39
			public const int txbTimeInOutlet = 2131102265;
			
			// aapt resource value: 0x7f060a3a
			public const int txtAssets = 2131102266;
			
			// aapt resource value: 0x7f060a3b
			public const int txtExecution = 2131102267;
			
			// aapt resource value: 0x7f060a3c
			public const int txtMTTL_Name = 2131102268;
			
			// aapt resource value: 0x7f060a3d
			public const int txtNextDate = 2131102269;
			
			// aapt resource value: 0x7f060a3e
			public const int txtNote = 2131102270;
			
			// aapt resource value: 0x7f060a3f
			public const int txtOrderCount = 2131102271;
			
			// aapt resource value: 0x7f060a40
			public const int txtPhotoIndex = 2131102272;
			
			// aapt resource value: 0x7f060a42
			public const int viewpager = 2131102274;
			
			// aapt resource value: 0x7f060a43
			public const int cts_navigation_bar = 2131102275;
			
			// aapt resource value: 0x7f060a44
			public const int cts_cooler_list = 2131102276;
			
			// aapt resource value: 0x7f060a45
			public const int red_navigation_bar = 2131102277;
			
			// aapt resource value: 0x7f060a46
			public const int red_items = 2131102278;
			
			// aapt resource value: 0x7f060a47
			public const int red_score = 2131102279;
			
			// aapt resource value: 0x7f060901
			public const int customer_listview = 2131101953;
			
			
			
			
			// aapt resource value: 0x7f060905
			public const int MyNavigationBar = 2131101957;
			
			// aapt resource value: 0x7f060906
			public const int etName = 2131101958;
			
			// aapt resource value: 0x7f060907
			public const int spSub = 2131101959;
			
			// aapt resource value: 0x7f060908
			public const int spTrade = 2131101960;
			
			// aapt resource value: 0x7f060909
			public const int spMarketSegment = 2131101961;
			
			// aapt resource value: 0x7f06090a
			public const int spServicePackage = 2131101962;
			
			// aapt resource value: 0x7f06090b
			public const int etHouseNo = 2131101963;
			
			// aapt resource value: 0x7f06090c
			public const int etStreet = 2131101964;
			
			// aapt resource value: 0x7f06090d
			public const int etBarangay = 2131101965;
			
			// aapt resource value: 0x7f06090e
			public const int etCity = 2131101966;
			
			// aapt resource value: 0x7f06090f
			public const int etPostalCode = 2131101967;
			
			// aapt resource value: 0x7f060910
			public const int etAddress = 2131101968;
			
			// aapt resource value: 0x7f060911
			public const int etTin = 2131101969;
			
			// aapt resource value: 0x7f060912
			public const int etFirstName = 2131101970;
			
			// aapt resource value: 0x7f060913
			public const int etLastName = 2131101971;
			
			// aapt resource value: 0x7f060914
			public const int etTelephone = 2131101972;
			
			// aapt resource value: 0x7f060915
			public const int etMobile = 2131101973;
			
			// aapt resource value: 0x7f060916
			public const int tvCallDate = 2131101974;
			
			// aapt resource value: 0x7f060917
			public const int tvLong = 2131101975;
			
			// aapt resource value: 0x7f060918
			public const int tvLat = 2131101976;
			
			// aapt resource value: 0x7f060919
			public const int fl_image_position = 2131101977;
			
			// aapt resource value: 0x7f06091a
			public const int navigationbarDetail = 2131101978;
			
			// aapt resource value: 0x7f06091b
			public const int tvCode = 2131101979;
			
			// aapt resource value: 0x7f06091c
			public const int layoutSR = 2131101980;
			
			// aapt resource value: 0x7f06091d
			public const int layoutDSR1 = 2131101981;
			
			// aapt resource value: 0x7f06091e
			public const int editName = 2131101982;
			
			// aapt resource value: 0x7f06091f
			public const int layoutDSR2 = 2131101983;
			
			// aapt resource value: 0x7f060920
			public const int editAddress = 2131101984;
			
			// aapt resource value: 0x7f060921
			public const int layoutLipVisitDate = 2131101985;
			
			// aapt resource value: 0x7f060922
			public const int tvdate = 2131101986;
			
			// aapt resource value: 0x7f060923
			public const int btnNavigation = 2131101987;
			
			// aapt resource value: 0x7f060924
			public const int btnSettingSyncPageTriggerArea = 2131101988;
			
			// aapt resource value: 0x7f060925
			public const int content1 = 2131101989;
			
			// aapt resource value: 0x7f060926
			public const int ListViewSynclog = 2131101990;
			
			// aapt resource value: 0x7f060927
			public const int content2 = 2131101991;
			
			// aapt resource value: 0x7f060928
			public const int ListView_syncPhoto = 2131101992;
			
			// aapt resource value: 0x7f060929
			public const int btn_upload = 2131101993;
			
			// aapt resource value: 0x7f06092a
			public const int btn_update = 2131101994;
			
			// aapt resource value: 0x7f06092b
			public const int btn_sync_price = 2131101995;
			
			// aapt resource value: 0x7f06092c
			public const int imgNoData = 2131101996;
			
			// aapt resource value: 0x7f06092d
			public const int txtNoData = 2131101997;
			
			// aapt resource value: 0x7f06092e
			public const int imgSyncType = 2131101998;
			
			// aapt resource value: 0x7f06092f
			public const int txtSyncName = 2131101999;
			
			// aapt resource value: 0x7f060930
			public const int txtSyncTime = 2131102000;
			
			// aapt resource value: 0x7f060931
			public const int imgSyncStatus = 2131102001;
			
			// aapt resource value: 0x7f060932
			public const int dropdown_button_brand = 2131102002;
			
			// aapt resource value: 0x7f060933
			public const int dropdown_view_brand = 2131102003;
			
			// aapt resource value: 0x7f060934
			public const int dropdown_button_pack = 2131102004;
			
			// aapt resource value: 0x7f060935
			public const int dropdown_view_pack = 2131102005;
			
			// aapt resource value: 0x7f060936
			public const int dropdown_button_flavor = 2131102006;
			
			// aapt resource value: 0x7f060937
			public const int dropdown_view_flavor = 2131102007;
			
			// aapt resource value: 0x7f060938
			public const int viewSearchOptionsidPanel = 2131102008;
			
			// aapt resource value: 0x7f060939
			public const int viewEditSearch = 2131102009;
			
			// aapt resource value: 0x7f06093a
			public const int viewSearchPanel = 2131102010;
			
			// aapt resource value: 0x7f06093b
			public const int viewEditArticleNO = 2131102011;
			
			
			// aapt resource value: 0x7f06093d
			public const int tv3 = 2131102013;
			
			
			// aapt resource value: 0x7f06093f
			public const int imgStar = 2131102015;
			
			// aapt resource value: 0x7f060940
			public const int txtTotal = 2131102016;
			
			// aapt resource value: 0x7f060941
			public const int chkOos = 2131102017;
			
			// aapt resource value: 0x7f060942
			public const int editCS = 2131102018;
			
			// aapt resource value: 0x7f060943
			public const int editEA = 2131102019;
			
			// aapt resource value: 0x7f060944
			public const int pa = 2131102020;
			// aapt resource value: 0x7f060c00
			public const int barProcessForm = 2131102720;
			
			// aapt resource value: 0x7f060c01
			public const int btnHandWrittingClear = 2131102721;
			
			// aapt resource value: 0x7f060c02
			public const int btnHandWrittingSure = 2131102722;
			
			// aapt resource value: 0x7f060c03
			public const int buttonBar = 2131102723;
			
			// aapt resource value: 0x7f060c04
			public const int hand_writting = 2131102724;
			
			// aapt resource value: 0x7f060c05
			public const int layoutContent = 2131102725;
			
			// aapt resource value: 0x7f060c06
			public const int listView1 = 2131102726;
			
			// aapt resource value: 0x7f060c07
			public const int new_request_dialog_lsv = 2131102727;
			
			// aapt resource value: 0x7f060c08
			public const int new_request_dialog_no_request_sv = 2131102728;
			
			// aapt resource value: 0x7f060c09
			public const int processFormLayout = 2131102729;
			
			// aapt resource value: 0x7f060c0a
			public const int processForm_Clear = 2131102730;
			
			// aapt resource value: 0x7f060c0b
			public const int processForm_Save = 2131102731;
			
			// aapt resource value: 0x7f060c0c
			public const int processHwview = 2131102732;
			
			// aapt resource value: 0x7f060c0d
			public const int request_view_lsv = 2131102733;
			
			// aapt resource value: 0x7f060c0e
			public const int request_view_new_button = 2131102734;
			
			// aapt resource value: 0x7f060c0f
			public const int request_view_sync_button = 2131102735;
			
			// aapt resource value: 0x7f060c10
			public const int requeststatus_btn_process = 2131102736;
			
			// aapt resource value: 0x7f060c11
			public const int requeststatus_btn_refresh = 2131102737;
			
			// aapt resource value: 0x7f060c12
			public const int requeststatus_imageiew = 2131102738;
			
			// aapt resource value: 0x7f060c13
			public const int requeststatus_layout_content = 2131102739;
			
			// aapt resource value: 0x7f060c14
			public const int requeststatus_layout_detail = 2131102740;
			
			// aapt resource value: 0x7f060c15
			public const int requeststatus_line_1 = 2131102741;
			
			// aapt resource value: 0x7f060c16
			public const int requeststatus_line_2 = 2131102742;
			
			// aapt resource value: 0x7f060c17
			public const int requeststatus_textview_date = 2131102743;
			
			// aapt resource value: 0x7f060c18
			public const int requeststatus_textview_name = 2131102744;
			
			// aapt resource value: 0x7f060c19
			public const int requeststatus_textview_result = 2131102745;
			
			// aapt resource value: 0x7f060c1a
			public const int requeststatus_textview_status = 2131102746;
			
			// aapt resource value: 0x7f060c1b
			public const int spi_item = 2131102747;
			
			// aapt resource value: 0x7f060c1c
			public const int svContent = 2131102748;
			
			// aapt resource value: 0x7f060c1d
			public const int top_bar = 2131102749;
			
			// aapt resource value: 0x7f060c1e
			public const int workFlowSpinner = 2131102750;
			
			// aapt resource value: 0x7f060c1f
			public const int workflow_item_date = 2131102751;
			
			// aapt resource value: 0x7f060c20
			public const int workflow_item_name = 2131102752;
			
			// aapt resource value: 0x7f060c21
			public const int workflow_item_status = 2131102753;
			// aapt resource value: 0x7f060b00
			public const int ActivitiltListViewNoDataItemImageView = 2131102464;
			
			// aapt resource value: 0x7f060b01
			public const int ActivitiltListViewNoDataItemTextView = 2131102465;
			
			// aapt resource value: 0x7f060b02
			public const int Grid_OrderNavibar = 2131102466;
			
			// aapt resource value: 0x7f060b03
			public const int OrderSummaryNavigationBar = 2131102467;
			
			// aapt resource value: 0x7f060b04
			public const int Order_List_ViewOrderUpSite_TitleCs = 2131102468;
			
			// aapt resource value: 0x7f060b05
			public const int Order_List_ViewOrderUpSite_TitleEa = 2131102469;
			
			// aapt resource value: 0x7f060b06
			public const int Order_List_ViewOrderUpSite_TitleName = 2131102470;
			
			// aapt resource value: 0x7f060b07
			public const int Order_List_ViewOrderUpSite_TitleProm = 2131102471;
			
			// aapt resource value: 0x7f060b08
			public const int Order_List_ViewOrderUpSite_TitleSo = 2131102472;
			
			// aapt resource value: 0x7f060b09
			public const int Order_List_ViewOrder_OrderList = 2131102473;
			
			// aapt resource value: 0x7f060b0a
			public const int Order_List_ViewOrder_TitleReturnReason = 2131102474;
			
			// aapt resource value: 0x7f060b0b
			public const int but_search = 2131102475;
			
			// aapt resource value: 0x7f060b0c
			public const int but_search_options = 2131102476;
			
			// aapt resource value: 0x7f060b0d
			public const int checkBox_button = 2131102477;
			
			
			
			
			
			
			
			// aapt resource value: 0x7f060b14
			public const int et_cs = 2131102484;
			
			// aapt resource value: 0x7f060b15
			public const int et_ea = 2131102485;
			
			// aapt resource value: 0x7f060b16
			public const int et_returnreason = 2131102486;
			
			// aapt resource value: 0x7f060b17
			public const int horizontal_scroll_header = 2131102487;
			
			// aapt resource value: 0x7f060b18
			public const int img_MemberActivity_Icon = 2131102488;
			
			// aapt resource value: 0x7f060b19
			public const int img_member_arrows = 2131102489;
			
			// aapt resource value: 0x7f060b1a
			public const int iv_promotion = 2131102490;
			
			// aapt resource value: 0x7f060b1b
			public const int iv_star = 2131102491;
			
			// aapt resource value: 0x7f060b1c
			public const int lbl_MemberActivity_Name = 2131102492;
			
			// aapt resource value: 0x7f060b1d
			public const int linear_header = 2131102493;
			
			// aapt resource value: 0x7f060b1e
			public const int linear_header_productname = 2131102494;
			
			// aapt resource value: 0x7f060b1f
			public const int listView_history_orders = 2131102495;
			
			// aapt resource value: 0x7f060b20
			public const int listview1 = 2131102496;
			
			// aapt resource value: 0x7f060b21
			public const int listview2 = 2131102497;
			
			// aapt resource value: 0x7f060b22
			public const int lst_order_type = 2131102498;
			
			// aapt resource value: 0x7f060b23
			public const int nameTextView = 2131102499;
			
			// aapt resource value: 0x7f060b24
			public const int navbar = 2131102500;
			
			// aapt resource value: 0x7f060b25
			public const int no_product_in_visit = 2131102501;
			
			// aapt resource value: 0x7f060b26
			public const int orderProductListLayout = 2131102502;
			
			// aapt resource value: 0x7f060b27
			public const int order_et_cs = 2131102503;
			
			// aapt resource value: 0x7f060b28
			public const int order_search_grossprice_text = 2131102504;
			
			// aapt resource value: 0x7f060b29
			public const int order_search_productlist = 2131102505;
			
			// aapt resource value: 0x7f060b2a
			public const int order_search_products_content_adjustment = 2131102506;
			
			// aapt resource value: 0x7f060b2b
			public const int order_search_products_content_deposit = 2131102507;
			
			// aapt resource value: 0x7f060b2c
			public const int order_search_products_content_discount = 2131102508;
			
			// aapt resource value: 0x7f060b2d
			public const int order_search_products_content_freegoods = 2131102509;
			
			// aapt resource value: 0x7f060b2e
			public const int order_search_products_content_freequantity = 2131102510;
			
			// aapt resource value: 0x7f060b2f
			public const int order_search_products_content_nst = 2131102511;
			
			// aapt resource value: 0x7f060b30
			public const int order_search_products_content_profit = 2131102512;
			
			// aapt resource value: 0x7f060b31
			public const int order_search_products_content_retail_price = 2131102513;
			
			// aapt resource value: 0x7f060b32
			public const int order_search_products_content_total = 2131102514;
			
			// aapt resource value: 0x7f060b33
			public const int order_search_products_content_unit = 2131102515;
			
			// aapt resource value: 0x7f060b34
			public const int order_search_products_header_detail = 2131102516;
			
			// aapt resource value: 0x7f060b35
			public const int order_search_products_header_promotion = 2131102517;
			
			// aapt resource value: 0x7f060b36
			public const int order_search_products_header_quantity = 2131102518;
			
			// aapt resource value: 0x7f060b37
			public const int order_search_products_header_quantity1 = 2131102519;
			
			// aapt resource value: 0x7f060b38
			public const int order_search_products_header_reasonName = 2131102520;
			
			// aapt resource value: 0x7f060b39
			public const int order_search_promotion_header_1 = 2131102521;
			
			// aapt resource value: 0x7f060b3a
			public const int order_search_promotion_header_3 = 2131102522;
			
			// aapt resource value: 0x7f060b3b
			public const int order_search_promotion_header_4 = 2131102523;
			
			// aapt resource value: 0x7f060b3c
			public const int order_search_promotion_header_5 = 2131102524;
			
			// aapt resource value: 0x7f060b3d
			public const int order_summary_deposit_text = 2131102525;
			
			// aapt resource value: 0x7f060b3e
			public const int order_summary_discount_text = 2131102526;
			
			// aapt resource value: 0x7f060b3f
			public const int order_summary_freegoods_qty_text = 2131102527;
			
			// aapt resource value: 0x7f060b40
			public const int order_summary_freegoods_text = 2131102528;
			
			// aapt resource value: 0x7f060b41
			public const int order_summary_margin_text = 2131102529;
			
			// aapt resource value: 0x7f060b42
			public const int order_summary_price_calc = 2131102530;
			
			// aapt resource value: 0x7f060b43
			public const int order_summary_print = 2131102531;
			
			// aapt resource value: 0x7f060b44
			public const int order_summary_profit_text = 2131102532;
			
			// aapt resource value: 0x7f060b45
			public const int order_summary_retail_text = 2131102533;
			
			// aapt resource value: 0x7f060b46
			public const int order_summary_sales_text = 2131102534;
			
			// aapt resource value: 0x7f060b47
			public const int order_summary_subtotal_text = 2131102535;
			
			// aapt resource value: 0x7f060b48
			public const int order_summary_tax_text = 2131102536;
			
			// aapt resource value: 0x7f060b49
			public const int orderheader_allownegativestockLayout = 2131102537;
			
			// aapt resource value: 0x7f060b4a
			public const int orderheader_delivery_day = 2131102538;
			
			// aapt resource value: 0x7f060b4b
			public const int orderheader_deliverydate = 2131102539;
			
			// aapt resource value: 0x7f060b4c
			public const int orderheader_discount = 2131102540;
			
			// aapt resource value: 0x7f060b4d
			public const int orderheader_distributor = 2131102541;
			
			// aapt resource value: 0x7f060b4e
			public const int orderheader_drivermessage = 2131102542;
			
			// aapt resource value: 0x7f060b4f
			public const int orderheader_drivermessageLayout = 2131102543;
			
			// aapt resource value: 0x7f060b50
			public const int orderheader_fgvalidationLayout = 2131102544;
			
			// aapt resource value: 0x7f060b51
			public const int orderheader_id_td_dd = 2131102545;
			
			// aapt resource value: 0x7f060b52
			public const int orderheader_id_td_def = 2131102546;
			
			// aapt resource value: 0x7f060b53
			public const int orderheader_merchandiser = 2131102547;
			
			// aapt resource value: 0x7f060b54
			public const int orderheader_order_date = 2131102548;
			
			// aapt resource value: 0x7f060b55
			public const int orderheader_order_type = 2131102549;
			
			// aapt resource value: 0x7f060b56
			public const int orderheader_outlet = 2131102550;
			
			// aapt resource value: 0x7f060b57
			public const int orderheader_ponumber = 2131102551;
			
			// aapt resource value: 0x7f060b58
			public const int orderheader_ponumberLayout = 2131102552;
			
			// aapt resource value: 0x7f060b59
			public const int orderheader_remarkLayout = 2131102553;
			
			// aapt resource value: 0x7f060b5a
			public const int orderheader_shahloLayout = 2131102554;
			
			// aapt resource value: 0x7f060b5b
			public const int orderheader_shoptoLayout = 2131102555;
			
			// aapt resource value: 0x7f060b5c
			public const int orderheader_shopto_layout = 2131102556;
			
			// aapt resource value: 0x7f060b5d
			public const int orderheader_shopto_text = 2131102557;
			
			// aapt resource value: 0x7f060b5e
			public const int orderheader_shopto_value = 2131102558;
			
			// aapt resource value: 0x7f060b5f
			public const int orderheadercontent = 2131102559;
			
			// aapt resource value: 0x7f060b60
			public const int orderheaderhader = 2131102560;
			
			// aapt resource value: 0x7f060b61
			public const int orderprice = 2131102561;
			
			// aapt resource value: 0x7f060b62
			public const int orders_summary_add = 2131102562;
			
			// aapt resource value: 0x7f060b63
			public const int orders_summary_delete = 2131102563;
			
			// aapt resource value: 0x7f060b64
			public const int orders_summary_edit = 2131102564;
			
			// aapt resource value: 0x7f060b65
			public const int orders_summary_next = 2131102565;
			
			// aapt resource value: 0x7f060b66
			public const int orders_summary_price = 2131102566;
			
			// aapt resource value: 0x7f060b67
			public const int orders_summary_productlist = 2131102567;
			
			// aapt resource value: 0x7f060b68
			public const int orders_summary_scroll = 2131102568;
			
			// aapt resource value: 0x7f060b69
			public const int orders_summary_tabindicator = 2131102569;
			
			// aapt resource value: 0x7f060b6a
			public const int orders_summary_viewPager = 2131102570;
			
			// aapt resource value: 0x7f060b6b
			public const int radio_button = 2131102571;
			
			// aapt resource value: 0x7f060b6c
			public const int remarkTextView = 2131102572;
			
			// aapt resource value: 0x7f060b6d
			public const int searchClearTextNoBtn = 2131102573;
			
			
			
			// aapt resource value: 0x7f060b70
			public const int tv_11 = 2131102576;
			
			// aapt resource value: 0x7f060b71
			public const int tv_hcs = 2131102577;
			
			// aapt resource value: 0x7f060b72
			public const int tv_hd = 2131102578;
			
			// aapt resource value: 0x7f060b73
			public const int tv_hea = 2131102579;
			
			// aapt resource value: 0x7f060b74
			public const int tv_history = 2131102580;
			
			// aapt resource value: 0x7f060b75
			public const int tv_ico = 2131102581;
			
			// aapt resource value: 0x7f060b76
			public const int txtSearch = 2131102582;
			
			// aapt resource value: 0x7f060b77
			public const int validation_maxcount = 2131102583;
			
			// aapt resource value: 0x7f060b78
			public const int validation_name = 2131102584;
			
			// aapt resource value: 0x7f060b79
			public const int validation_orderedcount = 2131102585;
			
			// aapt resource value: 0x7f060b7a
			public const int validation_theremainingcount = 2131102586;
			
			// aapt resource value: 0x7f060b7b
			public const int viewForSwitch = 2131102587;
			
			// aapt resource value: 0x7f060b7c
			public const int warnlistview = 2131102588;
			
			// aapt resource value: 0x7f060b7d
			public const int menu_order_history = 2131102589;
			
			// aapt resource value: 0x7f060b7e
			public const int promotion_verify_list = 2131102590;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Style
		{
			
			// aapt resource value: 0x7f070500
			public const int Android = 2131166464;
			
			// aapt resource value: 0x7f070000
			public const int AppTheme = 2131165184;
			
			// aapt resource value: 0x7f070504
			public const int CenterTopPopAnim = 2131166468;
			
			// aapt resource value: 0x7f070501
			public const int class_05_large_b = 2131166465;
			
			// aapt resource value: 0x7f070001
			public const int dialog2 = 2131165185;
			
			// aapt resource value: 0x7f070800
			public const int xsStyleLabel = 2131167232;
			
			// aapt resource value: 0x7f070801
			public const int xsStyleLightLabel = 2131167233;
			// aapt resource value: 0x7f070a00
			public const int TextAppBase = 2131167744;
			
			// aapt resource value: 0x7f070a01
			public const int TextAppItemName = 2131167745;
			// aapt resource value: 0x7f070503
			public const int LeftTopPopAnim = 2131166467;
			
			// aapt resource value: 0x7f070502
			public const int RightTopPopAnim = 2131166466;
			// aapt resource value: 0x7f070c00
			public const int ProcessTextViewStyle = 2131168256;
			
			// aapt resource value: 0x7f070c01
			public const int controlBlackStyle = 2131168257;
			
			// aapt resource value: 0x7f070c02
			public const int controlHintStyle = 2131168258;
			
			// aapt resource value: 0x7f070c03
			public const int text_visit_request_list = 2131168259;
			
			// aapt resource value: 0x7f070c04
			public const int text_visit_request_part = 2131168260;
			// aapt resource value: 0x7f070b00
			public const int StyleSFA = 2131168000;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public partial class Color
		{
			
			// aapt resource value: 0x7f080000
			public const int Black = 2131230720;
			
			// aapt resource value: 0x7f080500
			public const int checkedoutet = 2131232000;
			
			// aapt resource value: 0x7f080001
			public const int colorAccent = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int red = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int textcolor = 2131230723;
			
			// aapt resource value: 0x7f080600
			public const int transparent = 2131232256;
			
			// aapt resource value: 0x7f080601
			public const int white = 2131232257;
			
			// aapt resource value: 0x7f080004
			public const int whitesmoke = 2131230724;
			
			// aapt resource value: 0x7f080800
			public const int Old_Blue = 2131232768;
			
			// aapt resource value: 0x7f080801
			public const int Old_Cyan = 2131232769;
			
			// aapt resource value: 0x7f080802
			public const int Old_Gray = 2131232770;
			
			// aapt resource value: 0x7f080803
			public const int sfa_selectedGridRow = 2131232771;
			// aapt resource value: 0x7f080a00
			public const int blue = 2131233280;
			
			// aapt resource value: 0x7f080a01
			public const int font_red = 2131233281;
			
			// aapt resource value: 0x7f080a02
			public const int welcome_button_color = 2131233282;
			
			// aapt resource value: 0x7f080a03
			public const int welcome_main_bg = 2131233283;
			// aapt resource value: 0x7f080900
			public const int selected_background = 2131233024;
			// aapt resource value: 0x7f080501
			public const int WhiteSmoke = 2131232001;
			// aapt resource value: 0x7f080c00
			public const int ViewLine = 2131233792;
			
			// aapt resource value: 0x7f080c01
			public const int VisitTimeLine = 2131233793;
			
			// aapt resource value: 0x7f080c02
			public const int White = 2131233794;
			
			// aapt resource value: 0x7f080c03
			public const int lightred = 2131233795;
			
			// aapt resource value: 0x7f080c04
			public const int mainColor = 2131233796;
			
			// aapt resource value: 0x7f080c05
			public const int sfa_alert_yellow = 2131233797;
			// aapt resource value: 0x7f080b00
			public const int GreenUI = 2131233536;
			
			// aapt resource value: 0x7f080b01
			public const int OrangeUI = 2131233537;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public partial class Menu
		{
			
			// aapt resource value: 0x7f0a0b00
			public const int menu_ordermenu = 2131364608;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public partial class Styleable
		{
			
			public static int[] ArrowLayout = new int[] {
					2130773504,
					2130773505,
					2130773506,
					2130773507,
					2130773508};
			
			// aapt resource value: 0
			public const int ArrowLayout_bgColor = 0;
			
			// aapt resource value: 1
			public const int ArrowLayout_radius = 1;
			
			// aapt resource value: 2
			public const int ArrowLayout_strokeWidth = 2;
			
			// aapt resource value: 3
			public const int ArrowLayout_strokeColor = 3;
			
			// aapt resource value: 4
			public const int ArrowLayout_arrowPosition = 4;
			
			public static int[] exit_view = new int[] {
					2130771974,
					2130771970,
					2130771973,
					2130771971,
					2130771972};
			
			// aapt resource value: 0
			public const int exit_view_exit_width = 0;
			
			// aapt resource value: 1
			public const int exit_view_exit_height = 1;
			
			// aapt resource value: 2
			public const int exit_view_exit_text_size = 2;
			
			// aapt resource value: 3
			public const int exit_view_exit_text = 3;
			
			// aapt resource value: 4
			public const int exit_view_exit_text_color = 4;
			
			public static int[] GIFView = new int[] {
					2130771975,
					2130771976};
			
			// aapt resource value: 0
			public const int GIFView_gif = 0;
			
			// aapt resource value: 1
			public const int GIFView_gif_loop = 1;
			
			public static int[] menu_indicator = new int[] {
					2130771978,
					2130771979,
					2130771991,
					2130771977};
			
			// aapt resource value: 0
			public const int menu_indicator_indicatorMargin = 0;
			
			// aapt resource value: 1
			public const int menu_indicator_indicatorRadius = 1;
			
			// aapt resource value: 2
			public const int menu_indicator_offCheckColor = 2;
			
			// aapt resource value: 3
			public const int menu_indicator_inCheckColor = 3;
			
			public static int[] MenuIconView = new int[] {
					2130771985,
					2130771987,
					2130771986,
					2130771984,
					2130771988,
					2130771983};
			
			// aapt resource value: 0
			public const int MenuIconView_MenuIconTitle = 0;
			
			// aapt resource value: 1
			public const int MenuIconView_MenuIconTitleSize = 1;
			
			// aapt resource value: 2
			public const int MenuIconView_MenuIconTitleColor = 2;
			
			// aapt resource value: 3
			public const int MenuIconView_MenuIconSrc = 3;
			
			// aapt resource value: 4
			public const int MenuIconView_MenuIconWidth = 4;
			
			// aapt resource value: 5
			public const int MenuIconView_MenuIconHeight = 5;
			
			public static int[] style_attr_sfanavigationbar = new int[] {
					2130771980,
					2130771968,
					2130771989,
					2130771981,
					2130771982,
					2130771990};
			
			// aapt resource value: 0
			public const int style_attr_sfanavigationbar_item_text = 0;
			
			// aapt resource value: 1
			public const int style_attr_sfanavigationbar_back_button_visible = 1;
			
			// aapt resource value: 2
			public const int style_attr_sfanavigationbar_next_button_visible = 2;
			
			// aapt resource value: 3
			public const int style_attr_sfanavigationbar_item_text_color = 3;
			
			// aapt resource value: 4
			public const int style_attr_sfanavigationbar_item_text_size = 4;
			
			// aapt resource value: 5
			public const int style_attr_sfanavigationbar_next_image = 5;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
		
		
		public partial class Mipmap
		{
			
			// aapt resource value: 0x7f090a00
			public const int ic_dismiss = 2131298816;
			
			// aapt resource value: 0x7f090a01
			public const int ic_group_down = 2131298817;
			
			// aapt resource value: 0x7f090a02
			public const int ic_group_up = 2131298818;
			
			// aapt resource value: 0x7f090a03
			public const int ic_tasklist_task = 2131298819;
			
			// aapt resource value: 0x7f090c00
			public const int bg_signature = 2131299328;
			
			// aapt resource value: 0x7f090c01
			public const int headline_icon = 2131299329;
			
			// aapt resource value: 0x7f090c02
			public const int icon_add_photo = 2131299330;
			
			// aapt resource value: 0x7f090c03
			public const int icon_ok_b = 2131299331;
			
			// aapt resource value: 0x7f090c04
			public const int icon_summit = 2131299332;
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap()
			{
			}
		}
		
	}
}
#pragma warning restore 1591
