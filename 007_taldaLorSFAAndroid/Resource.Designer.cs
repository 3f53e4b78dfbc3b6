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
			
			// aapt resource value: 0x7f010000
			public const int back_button_visible = 2130771968;
			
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
			
			// aapt resource value: 0x7f020009
			public const int Setting = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int Transparent = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int User_Name_Icon = 2130837515;
			
			// aapt resource value: 0x7f020504
			public const int warning = 2130838788;
			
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
			
			// aapt resource value: 0x7f050504
			public const int 实际传入Pop高度 = 2131035396;
			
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
			
			// aapt resource value: 0x7f060018
			public const int img = 2131099672;
			
			// aapt resource value: 0x7f060507
			public const int imgIcon = 2131100935;
			
			// aapt resource value: 0x7f060501
			public const int inbox = 2131100929;
			
			// aapt resource value: 0x7f060019
			public const int item_text = 2131099673;
			
			// aapt resource value: 0x7f060557
			public const int ivselect = 2131101015;
			
			// aapt resource value: 0x7f06001a
			public const int left_imgbtn = 2131099674;
			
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
			
			// aapt resource value: 0x7f060512
			public const int work_time_hours = 2131100946;
			
			// aapt resource value: 0x7f060513
			public const int work_time_minites = 2131100947;
			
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
			
			// aapt resource value: 0x7f070503
			public const int LeftTopPopAnim = 2131166467;
			
			// aapt resource value: 0x7f070502
			public const int RightTopPopAnim = 2131166466;
			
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
			
			// aapt resource value: 0x7f080004
			public const int whitesmoke = 2131230724;
			
			// aapt resource value: 0x7f080501
			public const int WhiteSmoke = 2131232001;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public partial class Styleable
		{
			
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
