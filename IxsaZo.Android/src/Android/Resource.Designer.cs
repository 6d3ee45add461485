#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("IxsaZo.Android.Resource", IsApplication=true)]

namespace IxsaZo.Android {
	
	
	/// <summary>
	///  Fake resource file used to allow you to reference types from your onCreate methods. Only  use this from within this assembly (e.g. don't reference it from Activity subclasses) as these resources will not exist in your other assemblies. 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Attribute {
			
			// aapt resource value: 0x7f010001
			public const int deleteAreaWidth = 2130771969;
			
			// aapt resource value: 0x7f010000
			public const int dragHandleWidth = 2130771968;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f030004
			public const int GrabbableTileBackground = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int GrabbableTileBackgroundSelected = 2130903045;
			
			// aapt resource value: 0x7f030001
			public const int tabSelected = 2130903041;
			
			// aapt resource value: 0x7f030003
			public const int tabTitleSelected = 2130903043;
			
			// aapt resource value: 0x7f030002
			public const int tabUnselected = 2130903042;
			
			// aapt resource value: 0x7f030000
			public const int tune_in_label_green = 2130903040;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f040000
			public const int channelImageMaxSize = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int channelImageMinimumMargins = 2130968577;
			
			// aapt resource value: 0x7f040003
			public const int list_track_art_size = 2130968579;
			
			// aapt resource value: 0x7f040002
			public const int tablet_width = 2130968578;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int add_reminder = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int grabber_handle_active = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int grabber_handle_default = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int ic_check_white_24dp = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int ic_edit_white_24dp = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int ic_movietile_defaulttrackart = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int reminder_on = 2130837510;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Font {
			
			// aapt resource value: 0x7f090000
			public const int bold_font = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int fragment_channel_detail__channel_curator_font = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int fragment_channel_list__channel_title_font = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int fragment_player_collapsed__channel_title = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int fragment_premium_plans__title_highlight_font = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int fragment_settings__header_font = 2131296261;
			
			// aapt resource value: 0x7f090006
			public const int label_bold_font = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int label_light_font = 2131296263;
			
			// aapt resource value: 0x7f090008
			public const int label_regular_font = 2131296264;
			
			// aapt resource value: 0x7f090009
			public const int lato_bold = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int lato_light = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int lato_medium = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int lato_regular = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int lato_semibold = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int light_font = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int medium_font = 2131296271;
			
			// aapt resource value: 0x7f090010
			public const int premium_plan_cell__savings_font = 2131296272;
			
			// aapt resource value: 0x7f090011
			public const int price_bold_font = 2131296273;
			
			// aapt resource value: 0x7f090012
			public const int price_font = 2131296274;
			
			// aapt resource value: 0x7f090013
			public const int thin_number_font = 2131296275;
			
			static Font() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Font() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f05003d
			public const int add = 2131034173;
			
			// aapt resource value: 0x7f050001
			public const int allChannelsListView = 2131034113;
			
			// aapt resource value: 0x7f05000b
			public const int builderActivity_title = 2131034123;
			
			// aapt resource value: 0x7f050035
			public const int channel_name_textview = 2131034165;
			
			// aapt resource value: 0x7f050013
			public const int channelFiltersTab = 2131034131;
			
			// aapt resource value: 0x7f050015
			public const int channelImageView = 2131034133;
			
			// aapt resource value: 0x7f050017
			public const int channelInfoImageView = 2131034135;
			
			// aapt resource value: 0x7f05001c
			public const int channelListView = 2131034140;
			
			// aapt resource value: 0x7f050010
			public const int channelNameTextView = 2131034128;
			
			// aapt resource value: 0x7f05000f
			public const int channelTileLogo = 2131034127;
			
			// aapt resource value: 0x7f050005
			public const int content_frame = 2131034117;
			
			// aapt resource value: 0x7f050023
			public const int dialog_ok = 2131034147;
			
			// aapt resource value: 0x7f05003c
			public const int edit_favorites = 2131034172;
			
			// aapt resource value: 0x7f050030
			public const int expandedUpgradeButton = 2131034160;
			
			// aapt resource value: 0x7f050016
			public const int favoriteImageView = 2131034134;
			
			// aapt resource value: 0x7f05000d
			public const int flowactivity_nextbutton = 2131034125;
			
			// aapt resource value: 0x7f050026
			public const int imageButton_listtrack_pause = 2131034150;
			
			// aapt resource value: 0x7f050025
			public const int imageButton_listtrack_play = 2131034149;
			
			// aapt resource value: 0x7f050024
			public const int imageView_listtrack_art = 2131034148;
			
			// aapt resource value: 0x7f05002b
			public const int imageview_listtrack_more = 2131034155;
			
			// aapt resource value: 0x7f050021
			public const int infiniteListView = 2131034145;
			
			// aapt resource value: 0x7f05001a
			public const int loadingRelativeLayout = 2131034138;
			
			// aapt resource value: 0x7f050018
			public const int main_activity_accessibility_textview = 2131034136;
			
			// aapt resource value: 0x7f05001d
			public const int manageFavoritesListView = 2131034141;
			
			// aapt resource value: 0x7f050000
			public const int myFavoritesListView = 2131034112;
			
			// aapt resource value: 0x7f05001b
			public const int noFavoritesLayout = 2131034139;
			
			// aapt resource value: 0x7f050007
			public const int now_playing_artwork = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int now_playing_channel = 2131034120;
			
			// aapt resource value: 0x7f050006
			public const int now_playing_panel = 2131034118;
			
			// aapt resource value: 0x7f05000a
			public const int now_playing_state = 2131034122;
			
			// aapt resource value: 0x7f050009
			public const int now_playing_track = 2131034121;
			
			// aapt resource value: 0x7f050020
			public const int pagedOutCheckErrorFragment_triggerButton = 2131034144;
			
			// aapt resource value: 0x7f05001f
			public const int playlistDetailsFragment_progressRelativeLayout = 2131034143;
			
			// aapt resource value: 0x7f050019
			public const int premiumContractedBannerLabel = 2131034137;
			
			// aapt resource value: 0x7f05000e
			public const int premiumfeature_notnowbutton = 2131034126;
			
			// aapt resource value: 0x7f05000c
			public const int premiumfeature_textview = 2131034124;
			
			// aapt resource value: 0x7f05002a
			public const int relativeLayout_listtrack_moreIcon = 2131034154;
			
			// aapt resource value: 0x7f050003
			public const int reminder_icon_gonnable_layout = 2131034115;
			
			// aapt resource value: 0x7f05003a
			public const int reminder_icon_imageview = 2131034170;
			
			// aapt resource value: 0x7f050039
			public const int reminder_icon_layout = 2131034169;
			
			// aapt resource value: 0x7f05003b
			public const int reminder_label_textview = 2131034171;
			
			// aapt resource value: 0x7f05003e
			public const int remove = 2131034174;
			
			// aapt resource value: 0x7f050031
			public const int show_banner_image_view = 2131034161;
			
			// aapt resource value: 0x7f050034
			public const int show_recurrence_textview = 2131034164;
			
			// aapt resource value: 0x7f050036
			public const int show_time_textview = 2131034166;
			
			// aapt resource value: 0x7f050032
			public const int show_title_textview = 2131034162;
			
			// aapt resource value: 0x7f05001e
			public const int styleListView = 2131034142;
			
			// aapt resource value: 0x7f050002
			public const int stylesListView = 2131034114;
			
			// aapt resource value: 0x7f050012
			public const int styleTileChannelCountTextView = 2131034130;
			
			// aapt resource value: 0x7f050011
			public const int styleTileTextView = 2131034129;
			
			// aapt resource value: 0x7f050014
			public const int tabTitle = 2131034132;
			
			// aapt resource value: 0x7f050033
			public const int taglines_textview = 2131034163;
			
			// aapt resource value: 0x7f050027
			public const int textView_listtrack_artist = 2131034151;
			
			// aapt resource value: 0x7f050029
			public const int textView_listtrack_time = 2131034153;
			
			// aapt resource value: 0x7f050028
			public const int textView_listtrack_title = 2131034152;
			
			// aapt resource value: 0x7f050004
			public const int toolbar = 2131034116;
			
			// aapt resource value: 0x7f050037
			public const int tune_in_icon_layout = 2131034167;
			
			// aapt resource value: 0x7f050038
			public const int tune_in_textview = 2131034168;
			
			// aapt resource value: 0x7f050022
			public const int upcomingEventsListView = 2131034146;
			
			// aapt resource value: 0x7f05002d
			public const int upgrade_to_premium_button = 2131034157;
			
			// aapt resource value: 0x7f05002e
			public const int upsellHeaderLabel = 2131034158;
			
			// aapt resource value: 0x7f05002f
			public const int upsellMainLabel = 2131034159;
			
			// aapt resource value: 0x7f05002c
			public const int watch_ad_button = 2131034156;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f0d0000
			public const int activity_main = 2131558400;
			
			// aapt resource value: 0x7f0d0001
			public const int activity_premiumupsellfeature = 2131558401;
			
			// aapt resource value: 0x7f0d0002
			public const int ChannelFavoriteManageTile = 2131558402;
			
			// aapt resource value: 0x7f0d0003
			public const int ChannelFiltersStyleTile = 2131558403;
			
			// aapt resource value: 0x7f0d0004
			public const int ChannelFiltersTab = 2131558404;
			
			// aapt resource value: 0x7f0d0005
			public const int ChannelFiltersTabItem = 2131558405;
			
			// aapt resource value: 0x7f0d0006
			public const int ChannelList = 2131558406;
			
			// aapt resource value: 0x7f0d0007
			public const int ChannelNavigator = 2131558407;
			
			// aapt resource value: 0x7f0d0008
			public const int fragment_purchased = 2131558408;
			
			// aapt resource value: 0x7f0d0009
			public const int fragment_upcoming_events = 2131558409;
			
			// aapt resource value: 0x7f0d000a
			public const int layout_patchedtracks_alert = 2131558410;
			
			// aapt resource value: 0x7f0d000b
			public const int list_item_track = 2131558411;
			
			// aapt resource value: 0x7f0d000c
			public const int MidrollPromptDialog = 2131558412;
			
			// aapt resource value: 0x7f0d000d
			public const int PremiumDummyHeader = 2131558413;
			
			// aapt resource value: 0x7f0d000e
			public const int PremiumHeader = 2131558414;
			
			// aapt resource value: 0x7f0d000f
			public const int StyleChannelList = 2131558415;
			
			// aapt resource value: 0x7f0d0010
			public const int UpcomingEventListItem = 2131558416;
			
			// aapt resource value: 0x7f0d00d9
			public const int welcome_view_1_stations = 2131558617;
			
			// aapt resource value: 0x7f0d00da
			public const int welcome_view_2_personalized_stations = 2131558618;
			
			// aapt resource value: 0x7f0d00db
			public const int welcome_view_3_take_it_with_you = 2131558619;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f070000
			public const int ChannelList = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int context = 2131165185;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f060010
			public const int add_channel_favorite = 2131099664;
			
			// aapt resource value: 0x7f06000a
			public const int all_channels = 2131099658;
			
			// aapt resource value: 0x7f060001
			public const int api_base_url = 2131099649;
			
			// aapt resource value: 0x7f060000
			public const int app_name = 2131099648;
			
			// aapt resource value: 0x7f060017
			public const int billing_releases_hot_new_music = 2131099671;
			
			// aapt resource value: 0x7f060018
			public const int billing_unlimited_skips_and_replays = 2131099672;
			
			// aapt resource value: 0x7f060012
			public const int channel_favorite_added = 2131099666;
			
			// aapt resource value: 0x7f060013
			public const int channel_favorite_removed = 2131099667;
			
			// aapt resource value: 0x7f060008
			public const int channel_list_title = 2131099656;
			
			// aapt resource value: 0x7f06000e
			public const int done_editing_favorites = 2131099662;
			
			// aapt resource value: 0x7f06000d
			public const int edit_my_favorites = 2131099661;
			
			// aapt resource value: 0x7f06000c
			public const int favorites_loaded = 2131099660;
			
			// aapt resource value: 0x7f060016
			public const int free_trial_upgrade = 2131099670;
			
			// aapt resource value: 0x7f060015
			public const int last_thirty_seconds = 2131099669;
			
			// aapt resource value: 0x7f060028
			public const int live_now_tune_in_label = 2131099688;
			
			// aapt resource value: 0x7f06001e
			public const int midroll_prompt = 2131099678;
			
			// aapt resource value: 0x7f060009
			public const int my_favorites = 2131099657;
			
			// aapt resource value: 0x7f06000f
			public const int no_favorites = 2131099663;
			
			// aapt resource value: 0x7f060002
			public const int no_internet_connection = 2131099650;
			
			// aapt resource value: 0x7f06001d
			public const int not_now = 2131099677;
			
			// aapt resource value: 0x7f060006
			public const int now_playing_ad = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int now_playing_ad_paused = 2131099655;
			
			// aapt resource value: 0x7f060003
			public const int now_playing_buffering = 2131099651;
			
			// aapt resource value: 0x7f060005
			public const int now_playing_idle = 2131099653;
			
			// aapt resource value: 0x7f060004
			public const int now_playing_playing = 2131099652;
			
			// aapt resource value: 0x7f060024
			public const int ok = 2131099684;
			
			// aapt resource value: 0x7f06001a
			public const int premium_upsell_title = 2131099674;
			
			// aapt resource value: 0x7f06001c
			public const int premiumfeature_default = 2131099676;
			
			// aapt resource value: 0x7f06001b
			public const int premiumfeature_lead = 2131099675;
			
			// aapt resource value: 0x7f060021
			public const int purchased_title = 2131099681;
			
			// aapt resource value: 0x7f060023
			public const int purchased_tracks_alert = 2131099683;
			
			// aapt resource value: 0x7f060029
			public const int remind_me = 2131099689;
			
			// aapt resource value: 0x7f06002a
			public const int reminder_set = 2131099690;
			
			// aapt resource value: 0x7f060011
			public const int remove_channel_favorite = 2131099665;
			
			// aapt resource value: 0x7f060025
			public const int retry = 2131099685;
			
			// aapt resource value: 0x7f06000b
			public const int styles = 2131099659;
			
			// aapt resource value: 0x7f060022
			public const int time_unknown = 2131099682;
			
			// aapt resource value: 0x7f060027
			public const int tune_in = 2131099687;
			
			// aapt resource value: 0x7f060026
			public const int upcoming_shows_title = 2131099686;
			
			// aapt resource value: 0x7f060019
			public const int upgrade = 2131099673;
			
			// aapt resource value: 0x7f060014
			public const int upgrade_now = 2131099668;
			
			// aapt resource value: 0x7f060020
			public const int upgrade_to_premium = 2131099680;
			
			// aapt resource value: 0x7f06001f
			public const int watch_ad = 2131099679;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Styleable {
			
			public static int[] SortableListView = new int[] {
					2130771968,
					2130771969,
					2130771970};
			
			// aapt resource value: 2
			public const int SortableListView_android_itemHeight = 2;
			
			// aapt resource value: 1
			public const int SortableListView_deleteAreaWidth = 1;
			
			// aapt resource value: 0
			public const int SortableListView_dragHandleWidth = 0;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
