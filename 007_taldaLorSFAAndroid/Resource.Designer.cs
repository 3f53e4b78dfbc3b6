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
			
			// aapt resource value: 0x7f020600
			public const int img_exception = 2130839040;
			
			// aapt resource value: 0x7f020007
			public const int logo = 2130837511;
			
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
			
			// aapt resource value: 0x7f03000e
			public const int navigationbarlayout = 2130903054;
			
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
			// aapt resource value: 0x7f030603
			public const int ToggleContentView = 2130904579;
			
			// aapt resource value: 0x7f030600
			public const int WeatherListView = 2130904576;
			
			// aapt resource value: 0x7f030601
			public const int WeatherTableItem = 2130904577;
			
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
			
			// aapt resource value: 0x7f040007
			public const int comfirmation_dialog_title = 2130968583;
			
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
			
			// aapt resource value: 0x7f040604
			public const int DownloadFile_Progress = 2130970116;
			
			// aapt resource value: 0x7f040011
			public const int ebService = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int error_init_password = 2130968594;
			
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
			
			// aapt resource value: 0x7f040018
			public const int login_error = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int login_first = 2130968601;
			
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
			
			// aapt resource value: 0x7f04002b
			public const int price_service = 2130968619;
			
			// aapt resource value: 0x7f040600
			public const int prize_item_loading_text = 2130970112;
			
			// aapt resource value: 0x7f04002c
			public const int Processing = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public const int punch_update_title = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int record = 2130968622;
			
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
			
			// aapt resource value: 0x7f040044
			public const int sync_data = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int sync_failed = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int sync_success = 2130968646;
			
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
			
			// aapt resource value: 0x7f05000e
			public const int Title_font_size = 2131034126;
			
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
			
			// aapt resource value: 0x7f060000
			public const int btnSetting_Cancel = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int btnSetting_OK = 2131099649;
			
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
			
			// aapt resource value: 0x7f060602
			public const int ImageView_Logo = 2131101186;
			
			// aapt resource value: 0x7f060018
			public const int img = 2131099672;
			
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
			
			// aapt resource value: 0x7f060020
			public const int main_indicator = 2131099680;
			
			// aapt resource value: 0x7f060021
			public const int main_pager = 2131099681;
			
			
			// aapt resource value: 0x7f060503
			public const int navigation_bar = 2131100931;
			
			// aapt resource value: 0x7f060022
			public const int navigationBar = 2131099682;
			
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
			
			// aapt resource value: 0x7f06002b
			public const int txtConfirmNewPassword = 2131099691;
			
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
			// aapt resource value: 0x7f06060d
			public const int viewPage = 2131101197;
			
			// aapt resource value: 0x7f060605
			public const int viewtag_DocType = 2131101189;
			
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
