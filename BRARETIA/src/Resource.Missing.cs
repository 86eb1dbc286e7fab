#pragma warning disable 1591

// The resource names the app's code and its Resources/ use that Resource.Designer.cs lacks,
// written as one more part of the generated partial Resource class. Each type continues its
// 0x7fTT0000 range after the designer's highest value.

namespace BRARETIA {
	
	
	public partial class Resource {
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f02016d
			public const int aldarix = 2130837869;
			
			// aapt resource value: 0x7f02016e
			public const int aldarix_shopping_logo = 2130837870;
			
			// aapt resource value: 0x7f02016f
			public const int box = 2130837871;
			
			// aapt resource value: 0x7f020170
			public const int box_check = 2130837872;
			
			// aapt resource value: 0x7f020171
			public const int cancel_mapstore_select = 2130837873;
			
			// aapt resource value: 0x7f020172
			public const int checkbox_checked = 2130837874;
			
			// aapt resource value: 0x7f020173
			public const int checkbox_unchecked = 2130837875;
			
			// aapt resource value: 0x7f020174
			public const int close = 2130837876;
			
			// aapt resource value: 0x7f020175
			public const int close_gray = 2130837877;
			
			// aapt resource value: 0x7f020176
			public const int concierge = 2130837878;
			
			// aapt resource value: 0x7f020177
			public const int edit = 2130837879;
			
			// aapt resource value: 0x7f020178
			public const int edit_gray = 2130837880;
			
			// aapt resource value: 0x7f020179
			public const int edit_select = 2130837881;
			
			// aapt resource value: 0x7f02017a
			public const int ic_menu_account = 2130837882;
			
			// aapt resource value: 0x7f02017b
			public const int ic_menu_details = 2130837883;
			
			// aapt resource value: 0x7f02017c
			public const int ic_menu_events = 2130837884;
			
			// aapt resource value: 0x7f02017d
			public const int ic_menu_facebook = 2130837885;
			
			// aapt resource value: 0x7f02017e
			public const int ic_menu_favouriteevents = 2130837886;
			
			// aapt resource value: 0x7f02017f
			public const int ic_menu_favourites = 2130837887;
			
			// aapt resource value: 0x7f020180
			public const int ic_menu_funstuff = 2130837888;
			
			// aapt resource value: 0x7f020181
			public const int ic_menu_giftcards = 2130837889;
			
			// aapt resource value: 0x7f020182
			public const int ic_menu_home = 2130837890;
			
			// aapt resource value: 0x7f020183
			public const int ic_menu_information = 2130837891;
			
			// aapt resource value: 0x7f020184
			public const int ic_menu_map = 2130837892;
			
			// aapt resource value: 0x7f020185
			public const int ic_menu_parking = 2130837893;
			
			// aapt resource value: 0x7f020186
			public const int ic_menu_signout = 2130837894;
			
			// aapt resource value: 0x7f020187
			public const int ic_menu_stores = 2130837895;
			
			// aapt resource value: 0x7f020188
			public const int ic_menu_twitter = 2130837896;
			
			// aapt resource value: 0x7f020189
			public const int ic_menu_wishlists = 2130837897;
			
			// aapt resource value: 0x7f02018a
			public const int icn_nav_escalator = 2130837898;
			
			// aapt resource value: 0x7f02018b
			public const int icn_nav_lift = 2130837899;
			
			// aapt resource value: 0x7f02018c
			public const int ico_amenities_atm = 2130837900;
			
			// aapt resource value: 0x7f02018d
			public const int ico_amenities_bus_station = 2130837901;
			
			// aapt resource value: 0x7f02018e
			public const int ico_amenities_escalator = 2130837902;
			
			// aapt resource value: 0x7f02018f
			public const int ico_amenities_information_desk = 2130837903;
			
			// aapt resource value: 0x7f020190
			public const int ico_amenities_lift = 2130837904;
			
			// aapt resource value: 0x7f020191
			public const int ico_amenities_parking = 2130837905;
			
			// aapt resource value: 0x7f020192
			public const int ico_amenities_taxi = 2130837906;
			
			// aapt resource value: 0x7f020193
			public const int ico_amenities_telephone = 2130837907;
			
			// aapt resource value: 0x7f020194
			public const int ico_amenities_toilet_accessible = 2130837908;
			
			// aapt resource value: 0x7f020195
			public const int ico_amenities_toilet_other_gender_specific = 2130837909;
			
			// aapt resource value: 0x7f020196
			public const int ico_amenities_toilet_parents = 2130837910;
			
			// aapt resource value: 0x7f020197
			public const int ico_amenities_travelator = 2130837911;
			
			// aapt resource value: 0x7f020198
			public const int more = 2130837912;
			
			// aapt resource value: 0x7f020199
			public const int mum_icon = 2130837913;
			
			// aapt resource value: 0x7f02019a
			public const int MyEventAddBtn = 2130837914;
			
			// aapt resource value: 0x7f02019b
			public const int MyEventBtn = 2130837915;
			
			// aapt resource value: 0x7f02019c
			public const int mystore_black = 2130837916;
			
			// aapt resource value: 0x7f02019d
			public const int mystore_grey = 2130837917;
			
			// aapt resource value: 0x7f02019e
			public const int plus = 2130837918;
			
			// aapt resource value: 0x7f02019f
			public const int plus_select = 2130837919;
			
			// aapt resource value: 0x7f0201a0
			public const int remove = 2130837920;
			
			// aapt resource value: 0x7f0201a1
			public const int side_events = 2130837921;
			
			// aapt resource value: 0x7f0201a2
			public const int side_fun_stuff = 2130837922;
			
			// aapt resource value: 0x7f0201a3
			public const int side_information = 2130837923;
			
			// aapt resource value: 0x7f0201a4
			public const int side_locate_car = 2130837924;
			
			// aapt resource value: 0x7f0201a5
			public const int side_map = 2130837925;
			
			// aapt resource value: 0x7f0201a6
			public const int side_stores = 2130837926;
			
			// aapt resource value: 0x7f0201a7
			public const int side_wishlist = 2130837927;
			
			// aapt resource value: 0x7f0201a8
			public const int side_xmas = 2130837928;
			
			// aapt resource value: 0x7f0201a9
			public const int side_your_details = 2130837929;
			
			// aapt resource value: 0x7f0201aa
			public const int trashbutton_select = 2130837930;
			
			// aapt resource value: 0x7f0201ab
			public const int wheelchair = 2130837931;
			
			// aapt resource value: 0x7f0201ac
			public const int xbutton_select = 2130837932;
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f0500f3
			public const int Accessory = 2131034355;
			
			// aapt resource value: 0x7f0500f4
			public const int accessory = 2131034356;
			
			// aapt resource value: 0x7f0500f5
			public const int askMumSubmitButton = 2131034357;
			
			// aapt resource value: 0x7f0500f6
			public const int back_button = 2131034358;
			
			// aapt resource value: 0x7f0500f7
			public const int btnLoginRequiredClose = 2131034359;
			
			// aapt resource value: 0x7f0500f8
			public const int btnLoginRequiredLogin = 2131034360;
			
			// aapt resource value: 0x7f0500f9
			public const int btnLoginRequiredRegister = 2131034361;
			
			// aapt resource value: 0x7f0500fa
			public const int button_wrapper = 2131034362;
			
			// aapt resource value: 0x7f0500fb
			public const int call = 2131034363;
			
			// aapt resource value: 0x7f0500fc
			public const int callStoreButton = 2131034364;
			
			// aapt resource value: 0x7f0500fd
			public const int cancel = 2131034365;
			
			// aapt resource value: 0x7f0500fe
			public const int cancelStoreButton = 2131034366;
			
			// aapt resource value: 0x7f0500ff
			public const int confirmpassword = 2131034367;
			
			// aapt resource value: 0x7f050100
			public const int content_wrapper = 2131034368;
			
			// aapt resource value: 0x7f050101
			public const int Description = 2131034369;
			
			// aapt resource value: 0x7f050102
			public const int description = 2131034370;
			
			// aapt resource value: 0x7f050103
			public const int deselect = 2131034371;
			
			// aapt resource value: 0x7f050104
			public const int Detail = 2131034372;
			
			// aapt resource value: 0x7f050105
			public const int detail = 2131034373;
			
			// aapt resource value: 0x7f050106
			public const int detail_calendar_button = 2131034374;
			
			// aapt resource value: 0x7f050107
			public const int detail_share_button = 2131034375;
			
			// aapt resource value: 0x7f050108
			public const int directions = 2131034376;
			
			// aapt resource value: 0x7f050109
			public const int dragHandleListViewItem = 2131034377;
			
			// aapt resource value: 0x7f05010a
			public const int dragndrop_image = 2131034378;
			
			// aapt resource value: 0x7f05010b
			public const int dragndrop_item_lists_delete_button = 2131034379;
			
			// aapt resource value: 0x7f05010c
			public const int dragndrop_item_lists_edit_button = 2131034380;
			
			// aapt resource value: 0x7f05010d
			public const int dragndrop_item_lists_email_button = 2131034381;
			
			// aapt resource value: 0x7f05010e
			public const int dragndrop_list_item_back = 2131034382;
			
			// aapt resource value: 0x7f05010f
			public const int dragndrop_list_item_front = 2131034383;
			
			// aapt resource value: 0x7f050110
			public const int dragndrop_list_item_title = 2131034384;
			
			// aapt resource value: 0x7f050111
			public const int drrag_item_list_view_example = 2131034385;
			
			// aapt resource value: 0x7f050112
			public const int editOkButton = 2131034386;
			
			// aapt resource value: 0x7f050113
			public const int email = 2131034387;
			
			// aapt resource value: 0x7f050114
			public const int findAStoreButton = 2131034388;
			
			// aapt resource value: 0x7f050115
			public const int findStore = 2131034389;
			
			// aapt resource value: 0x7f050116
			public const int firstname = 2131034390;
			
			// aapt resource value: 0x7f050117
			public const int forgotPasswordButton = 2131034391;
			
			// aapt resource value: 0x7f050118
			public const int frame = 2131034392;
			
			// aapt resource value: 0x7f050119
			public const int giftcard = 2131034393;
			
			// aapt resource value: 0x7f05011a
			public const int highlight = 2131034394;
			
			// aapt resource value: 0x7f05011b
			public const int HighlightView = 2131034395;
			
			// aapt resource value: 0x7f05011c
			public const int hours = 2131034396;
			
			// aapt resource value: 0x7f05011d
			public const int HoursValue = 2131034397;
			
			// aapt resource value: 0x7f05011e
			public const int Image = 2131034398;
			
			// aapt resource value: 0x7f05011f
			public const int image_accessory = 2131034399;
			
			// aapt resource value: 0x7f050120
			public const int imageview = 2131034400;
			
			// aapt resource value: 0x7f050121
			public const int imgImage = 2131034401;
			
			// aapt resource value: 0x7f050122
			public const int includeProgress = 2131034402;
			
			// aapt resource value: 0x7f050123
			public const int ivMenu = 2131034403;
			
			// aapt resource value: 0x7f050124
			public const int lastname = 2131034404;
			
			// aapt resource value: 0x7f050125
			public const int left = 2131034405;
			
			// aapt resource value: 0x7f050126
			public const int left_drawer = 2131034406;
			
			// aapt resource value: 0x7f050127
			public const int left_menu = 2131034407;
			
			// aapt resource value: 0x7f050128
			public const int LeftButton = 2131034408;
			
			// aapt resource value: 0x7f050129
			public const int level_indicator = 2131034409;
			
			// aapt resource value: 0x7f05012a
			public const int link = 2131034410;
			
			// aapt resource value: 0x7f05012b
			public const int List = 2131034411;
			
			// aapt resource value: 0x7f05012c
			public const int list = 2131034412;
			
			// aapt resource value: 0x7f05012d
			public const int list_progressbar = 2131034413;
			
			// aapt resource value: 0x7f05012e
			public const int listItemHeading = 2131034414;
			
			// aapt resource value: 0x7f05012f
			public const int ListView = 2131034415;
			
			// aapt resource value: 0x7f050130
			public const int listview = 2131034416;
			
			// aapt resource value: 0x7f050131
			public const int LoadingLayout = 2131034417;
			
			// aapt resource value: 0x7f050132
			public const int location = 2131034418;
			
			// aapt resource value: 0x7f050133
			public const int locationBtn = 2131034419;
			
			// aapt resource value: 0x7f050134
			public const int main_actionbar_left = 2131034420;
			
			// aapt resource value: 0x7f050135
			public const int main_actionbar_middle = 2131034421;
			
			// aapt resource value: 0x7f050136
			public const int main_actionbar_middle_left = 2131034422;
			
			// aapt resource value: 0x7f050137
			public const int main_actionbar_middle_right = 2131034423;
			
			// aapt resource value: 0x7f050138
			public const int main_actionbar_right = 2131034424;
			
			// aapt resource value: 0x7f050139
			public const int main_alert_noconnection = 2131034425;
			
			// aapt resource value: 0x7f05013a
			public const int main_drawer_layout = 2131034426;
			
			// aapt resource value: 0x7f05013b
			public const int main_toolbar = 2131034427;
			
			// aapt resource value: 0x7f05013c
			public const int main_toolbar_back_button = 2131034428;
			
			// aapt resource value: 0x7f05013d
			public const int main_toolbar_bottom = 2131034429;
			
			// aapt resource value: 0x7f05013e
			public const int main_toolbar_middle = 2131034430;
			
			// aapt resource value: 0x7f05013f
			public const int main_toolbar_rhs_spacer = 2131034431;
			
			// aapt resource value: 0x7f050140
			public const int main_toolbar_right = 2131034432;
			
			// aapt resource value: 0x7f050141
			public const int main_toolbar_title = 2131034433;
			
			// aapt resource value: 0x7f050142
			public const int mainFragment = 2131034434;
			
			// aapt resource value: 0x7f050143
			public const int map = 2131034435;
			
			// aapt resource value: 0x7f050144
			public const int mapStoreButton = 2131034436;
			
			// aapt resource value: 0x7f050145
			public const int mirrorEditPreview = 2131034437;
			
			// aapt resource value: 0x7f050146
			public const int mycar_clearBtn = 2131034438;
			
			// aapt resource value: 0x7f050147
			public const int mycar_findBtn = 2131034439;
			
			// aapt resource value: 0x7f050148
			public const int mycar_findBtn2 = 2131034440;
			
			// aapt resource value: 0x7f050149
			public const int mycar_findLabel = 2131034441;
			
			// aapt resource value: 0x7f05014a
			public const int mycar_howToUseBtn = 2131034442;
			
			// aapt resource value: 0x7f05014b
			public const int mycar_levelLabel = 2131034443;
			
			// aapt resource value: 0x7f05014c
			public const int mycar_locationLabel = 2131034444;
			
			// aapt resource value: 0x7f05014d
			public const int mycar_saveBtn = 2131034445;
			
			// aapt resource value: 0x7f05014e
			public const int mycar_saveLabel = 2131034446;
			
			// aapt resource value: 0x7f05014f
			public const int MyCarInstructionBackOne = 2131034447;
			
			// aapt resource value: 0x7f050150
			public const int MyCarInstructionBackTwo = 2131034448;
			
			// aapt resource value: 0x7f050151
			public const int MyCarInstructionFlipper = 2131034449;
			
			// aapt resource value: 0x7f050152
			public const int MyCarMapContent = 2131034450;
			
			// aapt resource value: 0x7f050153
			public const int notesTextEntry = 2131034451;
			
			// aapt resource value: 0x7f050154
			public const int offersSwitch = 2131034452;
			
			// aapt resource value: 0x7f050155
			public const int okayButton = 2131034453;
			
			// aapt resource value: 0x7f050156
			public const int okButton = 2131034454;
			
			// aapt resource value: 0x7f050157
			public const int parkingCarButton = 2131034455;
			
			// aapt resource value: 0x7f050158
			public const int parkingParkingButton = 2131034456;
			
			// aapt resource value: 0x7f050159
			public const int parkingShopButton = 2131034457;
			
			// aapt resource value: 0x7f05015a
			public const int parkingTransportButton = 2131034458;
			
			// aapt resource value: 0x7f05015b
			public const int password = 2131034459;
			
			// aapt resource value: 0x7f05015c
			public const int passwordNewText = 2131034460;
			
			// aapt resource value: 0x7f05015d
			public const int phone = 2131034461;
			
			// aapt resource value: 0x7f05015e
			public const int Progress = 2131034462;
			
			// aapt resource value: 0x7f05015f
			public const int progress = 2131034463;
			
			// aapt resource value: 0x7f050160
			public const int progressBar = 2131034464;
			
			// aapt resource value: 0x7f050161
			public const int progressWrapper = 2131034465;
			
			// aapt resource value: 0x7f050162
			public const int qrFrame = 2131034466;
			
			// aapt resource value: 0x7f050163
			public const int right = 2131034467;
			
			// aapt resource value: 0x7f050164
			public const int right_drawer = 2131034468;
			
			// aapt resource value: 0x7f050165
			public const int right_menu = 2131034469;
			
			// aapt resource value: 0x7f050166
			public const int RightButton = 2131034470;
			
			// aapt resource value: 0x7f050167
			public const int scrollView = 2131034471;
			
			// aapt resource value: 0x7f050168
			public const int search_cancel_button = 2131034472;
			
			// aapt resource value: 0x7f050169
			public const int search_icon_button = 2131034473;
			
			// aapt resource value: 0x7f05016a
			public const int search_list_view = 2131034474;
			
			// aapt resource value: 0x7f05016b
			public const int search_progressbar = 2131034475;
			
			// aapt resource value: 0x7f05016c
			public const int search_text = 2131034476;
			
			// aapt resource value: 0x7f05016d
			public const int search_view = 2131034477;
			
			// aapt resource value: 0x7f05016e
			public const int SearchStoreCloseBtn = 2131034478;
			
			// aapt resource value: 0x7f05016f
			public const int SearchStoresListView = 2131034479;
			
			// aapt resource value: 0x7f050170
			public const int SearchStoresTextBox = 2131034480;
			
			// aapt resource value: 0x7f050171
			public const int sex = 2131034481;
			
			// aapt resource value: 0x7f050172
			public const int shareBtn = 2131034482;
			
			// aapt resource value: 0x7f050173
			public const int shoppingListDetailListView = 2131034483;
			
			// aapt resource value: 0x7f050174
			public const int sidemenu = 2131034484;
			
			// aapt resource value: 0x7f050175
			public const int storeCloseButton = 2131034485;
			
			// aapt resource value: 0x7f050176
			public const int storesSearchBoxFrame = 2131034486;
			
			// aapt resource value: 0x7f050177
			public const int storesSearchBoxText = 2131034487;
			
			// aapt resource value: 0x7f050178
			public const int storeTextEntry = 2131034488;
			
			// aapt resource value: 0x7f050179
			public const int storeTextView = 2131034489;
			
			// aapt resource value: 0x7f05017a
			public const int takePhotoButton = 2131034490;
			
			// aapt resource value: 0x7f05017b
			public const int takePhotoButtonLabel = 2131034491;
			
			// aapt resource value: 0x7f05017c
			public const int terms_text = 2131034492;
			
			// aapt resource value: 0x7f05017d
			public const int Title = 2131034493;
			
			// aapt resource value: 0x7f05017e
			public const int title_detail = 2131034494;
			
			// aapt resource value: 0x7f05017f
			public const int tvMenu = 2131034495;
			
			// aapt resource value: 0x7f050180
			public const int txtDescription = 2131034496;
			
			// aapt resource value: 0x7f050181
			public const int txtDetail = 2131034497;
			
			// aapt resource value: 0x7f050182
			public const int txtTitle = 2131034498;
			
			// aapt resource value: 0x7f050183
			public const int username = 2131034499;
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030054
			public const int askmum = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int bottomButtonLayout = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int dragndrop = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int dragndrop_section = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int emptylist = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int EventDetailListItem = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int Events = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int feedback = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int filter_dialog_box = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public const int forgot_password_layout = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int FunStuffFragment = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int GenderSpinnerItem = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int GiftCardsLayout = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int Header_id117_parking = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int HomeFragment = 2130903138;
			
			// aapt resource value: 0x7f030063
			public const int InformationFragment = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int InformationRow = 2130903140;
			
			// aapt resource value: 0x7f030065
			public const int InformationWithHoursRow = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int list = 2130903142;
			
			// aapt resource value: 0x7f030067
			public const int list_news = 2130903143;
			
			// aapt resource value: 0x7f030068
			public const int list_news_detail = 2130903144;
			
			// aapt resource value: 0x7f030069
			public const int list_news_offer_detail = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public const int ListLayout = 2130903146;
			
			// aapt resource value: 0x7f03006b
			public const int login_layout = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int LoginRequiredLayout = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public const int MainActivity = 2130903149;
			
			// aapt resource value: 0x7f03006e
			public const int MainSearchGroup = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public const int MainSearchItem = 2130903151;
			
			// aapt resource value: 0x7f030070
			public const int MainSidePanelMenu = 2130903152;
			
			// aapt resource value: 0x7f030071
			public const int makebooking = 2130903153;
			
			// aapt resource value: 0x7f030072
			public const int map = 2130903154;
			
			// aapt resource value: 0x7f030073
			public const int MapLevel = 2130903155;
			
			// aapt resource value: 0x7f030074
			public const int MenuBarButton = 2130903156;
			
			// aapt resource value: 0x7f030075
			public const int mirror = 2130903157;
			
			// aapt resource value: 0x7f030076
			public const int mirroredit = 2130903158;
			
			// aapt resource value: 0x7f030077
			public const int mycar_menu = 2130903159;
			
			// aapt resource value: 0x7f030078
			public const int parking_row = 2130903160;
			
			// aapt resource value: 0x7f030079
			public const int parking_shop_row = 2130903161;
			
			// aapt resource value: 0x7f03007a
			public const int parking_summary_row = 2130903162;
			
			// aapt resource value: 0x7f03007b
			public const int password_rules_layout = 2130903163;
			
			// aapt resource value: 0x7f03007c
			public const int qr = 2130903164;
			
			// aapt resource value: 0x7f03007d
			public const int SearchStoresLayout = 2130903165;
			
			// aapt resource value: 0x7f03007e
			public const int ServicesRow = 2130903166;
			
			// aapt resource value: 0x7f03007f
			public const int ShoppingListDetail = 2130903167;
			
			// aapt resource value: 0x7f030080
			public const int shoppinglistitem = 2130903168;
			
			// aapt resource value: 0x7f030081
			public const int SideMenuCell = 2130903169;
			
			// aapt resource value: 0x7f030082
			public const int signup_layout = 2130903170;
			
			// aapt resource value: 0x7f030083
			public const int spinner_element = 2130903171;
			
			// aapt resource value: 0x7f030084
			public const int spinnersimpleitem = 2130903172;
			
			// aapt resource value: 0x7f030085
			public const int splash_layout = 2130903173;
			
			// aapt resource value: 0x7f030086
			public const int start_layout = 2130903174;
			
			// aapt resource value: 0x7f030087
			public const int start_page_layout = 2130903175;
			
			// aapt resource value: 0x7f030088
			public const int StoreDescriptionRow = 2130903176;
			
			// aapt resource value: 0x7f030089
			public const int StoreDetailFragment = 2130903177;
			
			// aapt resource value: 0x7f03008a
			public const int StoreDetailRow = 2130903178;
			
			// aapt resource value: 0x7f03008b
			public const int StoreHoursRow = 2130903179;
			
			// aapt resource value: 0x7f03008c
			public const int StoresFragmentLayout = 2130903180;
			
			// aapt resource value: 0x7f03008d
			public const int StoresHeadingLayoutGrouped = 2130903181;
			
			// aapt resource value: 0x7f03008e
			public const int StoreTabRow = 2130903182;
			
			// aapt resource value: 0x7f03008f
			public const int TabRow = 2130903183;
			
			// aapt resource value: 0x7f030090
			public const int terms_conditions_layout = 2130903184;
			
			// aapt resource value: 0x7f030091
			public const int titlebar_map = 2130903185;
			
			// aapt resource value: 0x7f030092
			public const int WishlistItemDetailLayout = 2130903186;
			
			// aapt resource value: 0x7f030093
			public const int WishlistItemEditLayout = 2130903187;
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f0a0046
			public const int action_wishlist_email = 2131361862;
			
			// aapt resource value: 0x7f0a0047
			public const int AddFavorite = 2131361863;
			
			// aapt resource value: 0x7f0a0048
			public const int askForShareOffer = 2131361864;
			
			// aapt resource value: 0x7f0a0049
			public const int confirmation_delete = 2131361865;
			
			// aapt resource value: 0x7f0a004a
			public const int delete_wishlist = 2131361866;
			
			// aapt resource value: 0x7f0a004b
			public const int detail_delete_message = 2131361867;
			
			// aapt resource value: 0x7f0a004c
			public const int detail_modified_message = 2131361868;
			
			// aapt resource value: 0x7f0a004d
			public const int err_device_current_location = 2131361869;
			
			// aapt resource value: 0x7f0a004e
			public const int err_device_incompatible = 2131361870;
			
			// aapt resource value: 0x7f0a004f
			public const int err_location_not_found = 2131361871;
			
			// aapt resource value: 0x7f0a0050
			public const int error = 2131361872;
			
			// aapt resource value: 0x7f0a0051
			public const int findingLostMePosition = 2131361873;
			
			// aapt resource value: 0x7f0a0052
			public const int fun_brush_photo_saved = 2131361874;
			
			// aapt resource value: 0x7f0a0053
			public const int fun_save_photo_error = 2131361875;
			
			// aapt resource value: 0x7f0a0054
			public const int generalError = 2131361876;
			
			// aapt resource value: 0x7f0a0055
			public const int invalidAuthError = 2131361877;
			
			// aapt resource value: 0x7f0a0056
			public const int loading = 2131361878;
			
			// aapt resource value: 0x7f0a0057
			public const int LocationDisabled = 2131361879;
			
			// aapt resource value: 0x7f0a0058
			public const int locationUnsupported = 2131361880;
			
			// aapt resource value: 0x7f0a0059
			public const int logoutmessage = 2131361881;
			
			// aapt resource value: 0x7f0a005a
			public const int mapFindMe_alert = 2131361882;
			
			// aapt resource value: 0x7f0a005b
			public const int mycar_clearMessage = 2131361883;
			
			// aapt resource value: 0x7f0a005c
			public const int mycar_locationAlertNotSupportError = 2131361884;
			
			// aapt resource value: 0x7f0a005d
			public const int mystore_add_confirm = 2131361885;
			
			// aapt resource value: 0x7f0a005e
			public const int mystore_remove_confirm = 2131361886;
			
			// aapt resource value: 0x7f0a005f
			public const int networkNotAvailable = 2131361887;
			
			// aapt resource value: 0x7f0a0060
			public const int open_url_prompt = 2131361888;
			
			// aapt resource value: 0x7f0a0061
			public const int OpenCalendar = 2131361889;
			
			// aapt resource value: 0x7f0a0062
			public const int OpenFacebook = 2131361890;
			
			// aapt resource value: 0x7f0a0063
			public const int please_wait = 2131361891;
			
			// aapt resource value: 0x7f0a0064
			public const int PleaseWait = 2131361892;
			
			// aapt resource value: 0x7f0a0065
			public const int qr_invalid_url = 2131361893;
			
			// aapt resource value: 0x7f0a0066
			public const int remove_shoppinglist_item = 2131361894;
			
			// aapt resource value: 0x7f0a0067
			public const int RemoveFavorite = 2131361895;
			
			// aapt resource value: 0x7f0a0068
			public const int sending_data = 2131361896;
			
			// aapt resource value: 0x7f0a0069
			public const int shoppingList_email_message = 2131361897;
			
			// aapt resource value: 0x7f0a006a
			public const int shoppingList_emailsubject = 2131361898;
			
			// aapt resource value: 0x7f0a006b
			public const int silentError = 2131361899;
			
			// aapt resource value: 0x7f0a006c
			public const int synchro_delete_message = 2131361900;
			
			// aapt resource value: 0x7f0a006d
			public const int update_message = 2131361901;
			
			// aapt resource value: 0x7f0a006e
			public const int WaitingForCurrentLocation = 2131361902;
			
			// aapt resource value: 0x7f0a006f
			public const int wishlist_email_title = 2131361903;
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f0b009c
			public const int StoreSelection = 2131427484;
			
			// aapt resource value: 0x7f0b009d
			public const int StoreStyle = 2131427485;
		}
	}
}
#pragma warning restore 1591
