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
			
			// aapt resource value: 0x7f030008
			public const int download = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int exit_view = 2130903049;
			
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
			
			// aapt resource value: 0x7f030502
			public const int NotExists = 2130904322;
			// aapt resource value: 0x7f030604
			public const int nodataitem = 2130904580;
			
			// aapt resource value: 0x7f030602
			public const int PMOManagementPivotView = 2130904578;
			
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
			
			// aapt resource value: 0x7f040003
			public const int cancel = 2130968579;
			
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
			
			// aapt resource value: 0x7f040008
			public const int DateTimeChange = 2130968584;
			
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
			
			// aapt resource value: 0x7f040023
			public const int new_version_app = 2130968611;
			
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
			
			// aapt resource value: 0x7f040525
			public const int synccompleted = 2130969893;
			
			// aapt resource value: 0x7f040047
			public const int system_time_difference = 2130968647;
			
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
			
			// aapt resource value: 0x7f040b00
			public const int Cancel = 2130971392;
			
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
			
			// aapt resource value: 0x7f040b09
			public const int OK = 2130971401;
			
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
			
			// aapt resource value: 0x7f040b28
			public const int loadingdata = 2130971432;
			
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
			
			// aapt resource value: 0x7f06001a
			public const int left_imgbtn = 2131099674;
			
			// aapt resource value: 0x7f060604
			public const int listView = 2131101188;
			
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
			
			// aapt resource value: 0x7f060025
			public const int right_imgbtn = 2131099685;
			
			// aapt resource value: 0x7f060026
			public const int settings_LayoutSetting = 2131099686;
			
			// aapt resource value: 0x7f060027
			public const int settings_LayoutYammer = 2131099687;
			
			// aapt resource value: 0x7f060028
			public const int settings_Setting = 2131099688;
			
			// aapt resource value: 0x7f06050d
			public const int SFANavigationBar = 2131100941;
			
			// aapt resource value: 0x7f06050c
			public const int spMessageType = 2131100940;
			
			// aapt resource value: 0x7f060500
			public const int tabhost = 2131100928;
			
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
			
			// aapt resource value: 0x7f060b0e
			public const int dropdown_button_brand = 2131102478;
			
			// aapt resource value: 0x7f060b0f
			public const int dropdown_button_flavor = 2131102479;
			
			// aapt resource value: 0x7f060b10
			public const int dropdown_button_pack = 2131102480;
			
			// aapt resource value: 0x7f060b11
			public const int dropdown_view_brand = 2131102481;
			
			// aapt resource value: 0x7f060b12
			public const int dropdown_view_flavor = 2131102482;
			
			// aapt resource value: 0x7f060b13
			public const int dropdown_view_pack = 2131102483;
			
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
			
			// aapt resource value: 0x7f060b6e
			public const int tab1 = 2131102574;
			
			// aapt resource value: 0x7f060b6f
			public const int tab2 = 2131102575;
			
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
			
			// aapt resource value: 0x7f070000
			public const int AppTheme = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int dialog2 = 2131165185;
			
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
		
	}
}
#pragma warning restore 1591
