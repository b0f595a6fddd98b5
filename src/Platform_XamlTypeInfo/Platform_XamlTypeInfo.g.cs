#pragma warning disable 1591

namespace WhisperUI.Platform_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }
            for (int i=0; i<_typeNameTable.Length; i++)
            {
                if (string.CompareOrdinal(_typeNameTable[i], typeName) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        private int LookupTypeIndexByType(global::System.Type type)
        {
            if (_typeTable == null)
            {
                InitTypeTables();
            }
            for (int i=0; i<_typeTable.Length; i++)
            {
                if (type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }

        private object Activate_0_XamlControlsResources() { return new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(); }
        private object Activate_4_FuncConverter() { return new global::FuncConverter(); }
        private object Activate_6_AnimatedIcon() { return new global::Microsoft.UI.Xaml.Controls.AnimatedIcon(); }
        private object Activate_12_ProgressBar() { return new global::Microsoft.UI.Xaml.Controls.ProgressBar(); }
        private object Activate_15_SplitButton() { return new global::Microsoft.UI.Xaml.Controls.SplitButton(); }
        private object Activate_19_TranslateExtension() { return new global::TranslateExtension(); }
        private object Activate_21_AppMakerPage() { return new global::AppMakerPage(); }
        private object Activate_24_BoolToBrushConverter() { return new global::BoolToBrushConverter(); }
        private object Activate_26_NPStatusBarControl() { return new global::NPStatusBarControl(); }
        private object Activate_27_Base64DecodeEncodePage() { return new global::Base64DecodeEncodePage(); }
        private object Activate_28_AsyncTextBlockControl() { return new global::AsyncTextBlockControl(); }
        private object Activate_29_ItemsRepeater() { return new global::Microsoft.UI.Xaml.Controls.ItemsRepeater(); }
        private object Activate_33_ItemCollectionTransitionProvider() { return new global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider(); }
        private object Activate_35_StackLayout() { return new global::Microsoft.UI.Xaml.Controls.StackLayout(); }
        private object Activate_36_VirtualizingLayout() { return new global::Microsoft.UI.Xaml.Controls.VirtualizingLayout(); }
        private object Activate_41_ChatImageBubble2Control() { return new global::ChatImageBubble2Control(); }
        private object Activate_42_MessageItem() { return new global::MessageItem(); }
        private object Activate_43_IDGroupDataTemplateSelector() { return new global::IDGroupDataTemplateSelector(); }
        private object Activate_46_ConversationStyleControl() { return new global::ConversationStyleControl(); }
        private object Activate_47_QuestionsPresetsControl() { return new global::QuestionsPresetsControl(); }
        private object Activate_48_Llama2LogoControl() { return new global::Llama2LogoControl(); }
        private object Activate_49_ProgressRing() { return new global::Microsoft.UI.Xaml.Controls.ProgressRing(); }
        private object Activate_52_ChatLlamaPage() { return new global::ChatLlamaPage(); }
        private object Activate_53_ChatPage() { return new global::ChatPage(); }
        private object Activate_54_ChatBubbleControl() { return new global::ChatBubbleControl(); }
        private object Activate_55_RelativeProgressBar() { return new global::ParallaxGalleryControl.RelativeProgressBar(); }
        private object Activate_58_ChatPDFPage() { return new global::ChatPDFPage(); }
        private object Activate_59_GPTStatusBarControl() { return new global::GPTStatusBarControl(); }
        private object Activate_60_UniformGridLayout() { return new global::Microsoft.UI.Xaml.Controls.UniformGridLayout(); }
        private object Activate_64_HeaderTile() { return new global::HeaderTile(); }
        private object Activate_65_InfoBadge() { return new global::Microsoft.UI.Xaml.Controls.InfoBadge(); }
        private object Activate_66_InfoBadgeTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.InfoBadgeTemplateSettings(); }
        private object Activate_67_HrefTile() { return new global::HrefTile(); }
        private object Activate_69_GPTModelsPage() { return new global::GPTModelsPage(); }
        private object Activate_70_NavigationCapsule() { return new global::ParallaxGalleryControl.NavigationCapsule(); }
        private object Activate_71_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::bosxixi.Toolkit14.MenuItem>(); }
        private object Activate_72_Collection() { return new global::System.Collections.ObjectModel.Collection<global::bosxixi.Toolkit14.MenuItem>(); }
        private object Activate_73_MenuItem() { return new global::bosxixi.Toolkit14.MenuItem(); }
        private object Activate_76_GPTShellPage() { return new global::GPTShellPage(); }
        private object Activate_78_ReportAIControl() { return new global::ReportAIControl(); }
        private object Activate_79_LLaVAChatPage() { return new global::LLaVAChatPage(); }
        private object Activate_80_ConvertCasePage() { return new global::ConvertCasePage(); }
        private object Activate_81_DLAddNewPage() { return new global::TPlayer.Views.DLAddNewPage(); }
        private object Activate_82_IDGroupDataTemplateSelector() { return new global::WhisperUI.Apps.Downloader.IDGroupDataTemplateSelector(); }
        private object Activate_83_DLItemControl() { return new global::TPlayer.Controls.DLItemControl(); }
        private object Activate_85_DLHomePage() { return new global::TPlayer.Views.DLHomePage(); }
        private object Activate_86_ProgressBarBits() { return new global::ParallaxGalleryControl.ProgressBarBits(); }
        private object Activate_87_ByteToColorConverter() { return new global::ByteToColorConverter(); }
        private object Activate_89_GlyphConverter() { return new global::GlyphConverter(); }
        private object Activate_90_DLItemFileControl() { return new global::TPlayer.Controls.DLItemFileControl(); }
        private object Activate_92_DLItemDetailPage() { return new global::TPlayer.Views.DLItemDetailPage(); }
        private object Activate_93_DLItemsPage() { return new global::TPlayer.Views.DLItemsPage(); }
        private object Activate_94_DLNewPage() { return new global::TPlayer.Views.DLNewPage(); }
        private object Activate_95_DLSettingsPage() { return new global::DLSettingsPage(); }
        private object Activate_96_LogoLeftTopControl() { return new global::LogoLeftTopControl(); }
        private object Activate_97_DLStatusBarControl() { return new global::DLStatusBarControl(); }
        private object Activate_98_DLShellPage() { return new global::DLShellPage(); }
        private object Activate_99_ImageIcon() { return new global::Microsoft.UI.Xaml.Controls.ImageIcon(); }
        private object Activate_101_FloatWindow() { return new global::FloatWindow(); }
        private object Activate_103_PodcastExplorePage() { return new global::TPlayer.Views.PodcastExplorePage(); }
        private object Activate_104_FRPUIPage() { return new global::TPlayer.Views.FRPUIPage(); }
        private object Activate_105_NotepadPage() { return new global::NotepadPage(); }
        private object Activate_106_NullToVisiblityConverter() { return new global::PasswordHello.NullToVisiblityConverter(); }
        private object Activate_107_NullToBoolConverter() { return new global::PasswordHello.NullToBoolConverter(); }
        private object Activate_108_PasswordConverter() { return new global::PasswordHello.PasswordConverter(); }
        private object Activate_109_DeviceFamilyTrigger() { return new global::PasswordHello.DeviceFamilyTrigger(); }
        private object Activate_111_PassMainPage() { return new global::PassMainPage(); }
        private object Activate_113_PinPage() { return new global::PinPage(); }
        private object Activate_114_TimeSpanTimeSpanDoubleValueConverter() { return new global::TimeSpanTimeSpanDoubleValueConverter(); }
        private object Activate_115_LogoModelControl() { return new global::LogoModelControl(); }
        private object Activate_116_BatchPhotoFacePage() { return new global::BatchPhotoFacePage(); }
        private object Activate_117_BatchPhotoPage() { return new global::BatchPhotoPage(); }
        private object Activate_118_FaceClonePage() { return new global::FaceClonePage(); }
        private object Activate_119_FaceFusionPage() { return new global::FaceFusionPage(); }
        private object Activate_120_FaceFusionWebPage() { return new global::FaceFusionWebPage(); }
        private object Activate_121_LogoLeftTopLargeControl() { return new global::LogoLeftTopLargeControl(); }
        private object Activate_122_FaceSwapPage() { return new global::FaceSwapPage(); }
        private object Activate_123_ChatImageBubbleControl() { return new global::ChatImageBubbleControl(); }
        private object Activate_124_PhotoMakerPage() { return new global::PhotoMakerPage(); }
        private object Activate_125_VideoMakerPage() { return new global::VideoMakerPage(); }
        private object Activate_126_Expander() { return new global::Microsoft.UI.Xaml.Controls.Expander(); }
        private object Activate_129_ModelStyleControl() { return new global::ModelStyleControl(); }
        private object Activate_130_FasterWhisperPage() { return new global::FasterWhisperPage(); }
        private object Activate_131_NssmControl() { return new global::NssmControl(); }
        private object Activate_132_TimeSpanToDoubleConverter() { return new global::TimeSpanToDoubleConverter(); }
        private object Activate_133_FloatToDoubleConverter() { return new global::FloatToDoubleConverter(); }
        private object Activate_134_VideoPlayerPage() { return new global::VideoPlayerPage(); }
        private object Activate_135_MainWindow() { return new global::MainWindow(); }
        private object Activate_136_VideoEffectConfiguration() { return new global::FFmpegInteropX.VideoEffectConfiguration(); }
        private object Activate_137_MediaSourceConfig() { return new global::FFmpegInteropX.MediaSourceConfig(); }
        private object Activate_138_YoutubePage() { return new global::WhisperUI.Apps.Downloader.YoutubePage(); }
        private object Activate_139_BuyProControl() { return new global::BuyProControl(); }
        private object Activate_140_CodeEditorControl() { return new global::CodeEditorControl(); }
        private object Activate_142_HomePageHeaderImage() { return new global::HomePageHeaderImage(); }
        private object Activate_143_TaskbarIcon() { return new global::H.NotifyIcon.TaskbarIcon(); }
        private object Activate_154_AddWordPage() { return new global::AddWordPage(); }
        private object Activate_155_RadioButtons() { return new global::Microsoft.UI.Xaml.Controls.RadioButtons(); }
        private object Activate_157_AIOCRPage() { return new global::AIOCRPage(); }
        private object Activate_158_AIImageQnAPage() { return new global::AIImageQnAPage(); }
        private object Activate_159_AIFFmpegPage() { return new global::AIFFmpegPage(); }
        private object Activate_161_ViewModelBase() { return new global::bosxixi.Toolkit14.ViewModelBase(); }
        private object Activate_162_ThemeColorViewModel() { return new global::ThemeColorViewModel(); }
        private object Activate_163_HelloWorldPage() { return new global::HelloWorldPage(); }
        private object Activate_164_AIPowerShellPage() { return new global::AIPowerShellPage(); }
        private object Activate_165_AIAskTubePage() { return new global::AIAskTubePage(); }
        private object Activate_167_AIDOCXQnAPage() { return new global::AIDOCXQnAPage(); }
        private object Activate_170_AIXLSXQnAPage() { return new global::AIXLSXQnAPage(); }
        private object Activate_173_AIPPTXQnAPage() { return new global::AIPPTXQnAPage(); }
        private object Activate_176_AIPDFQnAPage() { return new global::AIPDFQnAPage(); }
        private object Activate_179_AITextTranslatorPage() { return new global::AITextTranslatorPage(); }
        private object Activate_180_AIPDFGeneratorPage() { return new global::AIPDFGeneratorPage(); }
        private object Activate_181_AIDOCXGeneratorPage() { return new global::AIDOCXGeneratorPage(); }
        private object Activate_182_AIXLSXGeneratorPage() { return new global::AIXLSXGeneratorPage(); }
        private object Activate_183_AIPPTXGeneratorPage() { return new global::AIPPTXGeneratorPage(); }
        private object Activate_185_AICurrencyPage() { return new global::AICurrencyPage(); }
        private object Activate_186_CurrencySelectionDialog() { return new global::CurrencySelectionDialog(); }
        private object Activate_188_CurrencySelectionDialogViewModel() { return new global::CurrencySelectionDialogViewModel(); }
        private object Activate_189_AppSelectionPage() { return new global::AppSelectionPage(); }
        private object Activate_190_Aria2NgPage() { return new global::Aria2NgPage(); }
        private object Activate_191_TimelineBlocksControl() { return new global::TimelineBlocksControl(); }
        private object Activate_192_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::TTSMessageBlock>(); }
        private object Activate_193_Collection() { return new global::System.Collections.ObjectModel.Collection<global::TTSMessageBlock>(); }
        private object Activate_194_TTSMessageBlock() { return new global::TTSMessageBlock(); }
        private object Activate_200_TTSProject() { return new global::TTSProject(); }
        private object Activate_201_ChatTTSPage() { return new global::ChatTTSPage(); }
        private object Activate_202_SmallHeaderTile() { return new global::SmallHeaderTile(); }
        private object Activate_203_DictationPage() { return new global::DictationPage(); }
        private object Activate_204_EditorPage() { return new global::EditorPage(); }
        private object Activate_205_FasterSpeakerPage() { return new global::FasterSpeakerPage(); }
        private object Activate_206_FasterTTSPage() { return new global::FasterTTSPage(); }
        private object Activate_207_HeicConversionPage() { return new global::HeicConversionPage(); }
        private object Activate_208_HeicHomePage() { return new global::HeicHomePage(); }
        private object Activate_209_HeicShellPage() { return new global::HeicShellPage(); }
        private object Activate_210_MessageBarControl() { return new global::MessageBarControl(); }
        private object Activate_211_HTTPPage() { return new global::HTTPPage(); }
        private object Activate_212_ImageUpscalerPage() { return new global::ImageUpscalerPage(); }
        private object Activate_213_ImagineItPage() { return new global::ImagineItPage(); }
        private object Activate_214_AITinyBananaPage() { return new global::AITinyBananaPage(); }
        private object Activate_215_AIPhotoOpsPage() { return new global::AIPhotoOpsPage(); }
        private object Activate_216_SQLDatabaseExporterPage() { return new global::SQLDatabaseExporterPage(); }
        private object Activate_217_EmailExporterPage() { return new global::EmailExporterPage(); }
        private object Activate_218_EmailConnectionSettingsDialog() { return new global::EmailConnectionSettingsDialog(); }
        private object Activate_219_AISQLQueryBuilderPage() { return new global::AISQLQueryBuilderPage(); }
        private object Activate_220_ImmerseWindow() { return new global::ImmerseWindow(); }
        private object Activate_221_BooleanToVisiblityConverter() { return new global::BooleanToVisiblityConverter(); }
        private object Activate_222_BoolToBrushIWConverter() { return new global::BoolToBrushIWConverter(); }
        private object Activate_223_BoolReverveConverter() { return new global::BoolReverveConverter(); }
        private object Activate_224_PositiveConverter() { return new global::PositiveConverter(); }
        private object Activate_225_CountListConverter() { return new global::CountListConverter(); }
        private object Activate_226_ExampleConverter() { return new global::ExampleConverter(); }
        private object Activate_227_ColorConverter() { return new global::ColorConverter(); }
        private object Activate_228_NullToVisiblityXConverter() { return new global::NullToVisiblityXConverter(); }
        private object Activate_229_OneStringToVisiblityConverter() { return new global::OneStringToVisiblityConverter(); }
        private object Activate_230_IWMainPage() { return new global::IWMainPage(); }
        private object Activate_231_WordDetails() { return new global::WordDetails(); }
        private object Activate_232_Word() { return new global::Word(); }
        private object Activate_233_LearningPage() { return new global::LearningPage(); }
        private object Activate_234_ListItemSelectorControl() { return new global::ListItemSelectorControl(); }
        private object Activate_235_FastTTSItem() { return new global::FastTTSItem(); }
        private object Activate_236_LiveDictationPage() { return new global::LiveDictationPage(); }
        private object Activate_237_LiveHomePage() { return new global::LiveHomePage(); }
        private object Activate_238_MagnetIOPage() { return new global::MagnetIOPage(); }
        private object Activate_239_LogoControl() { return new global::LogoControl(); }
        private object Activate_240_FuncConverter() { return new global::ParallaxGalleryControl.FuncConverter(); }
        private object Activate_241_GenericJSON2Control() { return new global::ParallaxGalleryControl.GenericJSON2Control(); }
        private object Activate_242_JObject() { return new global::Newtonsoft.Json.Linq.JObject(); }
        private object Activate_246_GenericJSONControl() { return new global::ParallaxGalleryControl.GenericJSONControl(); }
        private object Activate_247_MediaSessionControl() { return new global::ParallaxGalleryControl.MediaSessionControl(); }
        private object Activate_249_ParallaxGallery() { return new global::ParallaxGalleryControl.ParallaxGallery(); }
        private object Activate_252_SampleControl() { return new global::ParallaxGalleryControl.SampleControl(); }
        private object Activate_264_List() { return new global::System.Collections.Generic.List<global::bosxixi.Toolkit14.SetttingsGroup.Item>(); }
        private object Activate_265_AdvanceMenu() { return new global::bosxixi.Toolkit14.AdvanceMenu(); }
        private object Activate_267_SetttingsGroup() { return new global::bosxixi.Toolkit14.SetttingsGroup(); }
        private object Activate_269_Dictionary() { return new global::System.Collections.Generic.Dictionary<string, string>(); }
        private object Activate_270_SettingsGridViewController() { return new global::ParallaxGalleryControl.SettingsGridViewController(); }
        private object Activate_277_SettingsViewController() { return new global::ParallaxGalleryControl.SettingsViewController(); }
        private object Activate_279_ScaleConverter() { return new global::ParallaxGalleryControl.ScaleConverter(); }
        private object Activate_280_SelectedTextColorConverter() { return new global::ParallaxGalleryControl.SelectedTextColorConverter(); }
        private object Activate_281_TabViewControl() { return new global::ParallaxGalleryControl.TabViewControl(); }
        private object Activate_282_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::ParallaxGalleryControl.TabViewItem>(); }
        private object Activate_283_Collection() { return new global::System.Collections.ObjectModel.Collection<global::ParallaxGalleryControl.TabViewItem>(); }
        private object Activate_284_TabViewItem() { return new global::ParallaxGalleryControl.TabViewItem(); }
        private object Activate_290_BlankPage() { return new global::BlankPage(); }
        private object Activate_291_BlurSheetControl() { return new global::BlurSheetControl(); }
        private object Activate_292_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::MoviesFinder.SelectionItem>(); }
        private object Activate_293_Collection() { return new global::System.Collections.ObjectModel.Collection<global::MoviesFinder.SelectionItem>(); }
        private object Activate_294_SelectionItem() { return new global::MoviesFinder.SelectionItem(); }
        private object Activate_296_CastingControl() { return new global::CastingControl(); }
        private object Activate_298_ContinueControl() { return new global::ContinueControl(); }
        private object Activate_302_TeachingTip() { return new global::Microsoft.UI.Xaml.Controls.TeachingTip(); }
        private object Activate_307_TeachingTipTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.TeachingTipTemplateSettings(); }
        private object Activate_311_CollectionItem() { return new global::bosxixi.Toolkit14.CollectionItem(); }
        private object Activate_312_MovieBasicToRatingsConverter() { return new global::MovieBasicToRatingsConverter(); }
        private object Activate_313_CoverControl() { return new global::CoverControl(); }
        private object Activate_316_CoverPicControl() { return new global::CoverPicControl(); }
        private object Activate_317_CoverProductionControl() { return new global::CoverProductionControl(); }
        private object Activate_318_CollectionPlaylist() { return new global::MoviesFinder.CollectionPlaylist(); }
        private object Activate_319_DialogControl() { return new global::DialogControl(); }
        private object Activate_320_DocumentPage() { return new global::DocumentPage(); }
        private object Activate_325_DroidRootPage() { return new global::DroidRootPage(); }
        private object Activate_326_DropdownControl() { return new global::DropdownControl(); }
        private object Activate_327_ProgressRingControl() { return new global::ProgressRingControl(); }
        private object Activate_328_EditProfilesPage() { return new global::EditProfilesPage(); }
        private object Activate_329_EpisodeControl() { return new global::EpisodeControl(); }
        private object Activate_330_EpisodeItem() { return new global::bosxixi.Toolkit14.EpisodeItem(); }
        private object Activate_331_ExploreAvatarPage() { return new global::ExploreAvatarPage(); }
        private object Activate_332_ExploreByTypeControl() { return new global::ExploreByTypeControl(); }
        private object Activate_333_FlipPictureControl() { return new global::FlipPictureControl(); }
        private object Activate_334_GenreControl() { return new global::GenreControl(); }
        private object Activate_335_IdValue() { return new global::bosxixi.Toolkit14.IdValue(); }
        private object Activate_339_PlaylistSpotlight() { return new global::bosxixi.Toolkit14.PlaylistSpotlight(); }
        private object Activate_340_HeaderdHListControl() { return new global::HeaderdHListControl(); }
        private object Activate_344_ConcurrentQueue() { return new global::System.Collections.Concurrent.ConcurrentQueue<global::MoviesFinder.IItem>(); }
        private object Activate_345_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::MoviesFinder.IItem>(); }
        private object Activate_346_Collection() { return new global::System.Collections.ObjectModel.Collection<global::MoviesFinder.IItem>(); }
        private object Activate_348_AssistantMaxChatPage() { return new global::AssistantMaxChatPage(); }
        private object Activate_349_Llama2ChatPage() { return new global::Llama2ChatPage(); }
        private object Activate_350_LoginPage() { return new global::LoginPage(); }
        private object Activate_351_LogoToolControl() { return new global::LogoToolControl(); }
        private object Activate_352_MediaInfoPagePage() { return new global::MediaInfoPagePage(); }
        private object Activate_353_MediaInfoSrtPage() { return new global::MediaInfoSrtPage(); }
        private object Activate_354_MediaPlayerFFControl() { return new global::MediaPlayerFFControl(); }
        private object Activate_355_MegaZoomPage() { return new global::MegaZoomPage(); }
        private object Activate_356_MembershipControl() { return new global::MembershipControl(); }
        private object Activate_357_Membership() { return new global::bosxixi.Toolkit14.Membership(); }
        private object Activate_358_MessageBarPage() { return new global::MessageBarPage(); }
        private object Activate_359_ModelsPage() { return new global::ModelsPage(); }
        private object Activate_360_NullToVisiblityConverter() { return new global::NullToVisiblityConverter(); }
        private object Activate_361_IMDbMetaStringToTextBlockConverter() { return new global::IMDbMetaStringToTextBlockConverter(); }
        private object Activate_362_IMDbToRatingsConverter() { return new global::IMDbToRatingsConverter(); }
        private object Activate_363_SplitToLinesConverter() { return new global::SplitToLinesConverter(); }
        private object Activate_364_BoolToGlyphConverter() { return new global::BoolToGlyphConverter(); }
        private object Activate_365_MovieSpecControl() { return new global::MovieSpecControl(); }
        private object Activate_366_TitleSpecs() { return new global::bosxixi.Toolkit14.TitleSpecs(); }
        private object Activate_367_MovieDetailPage() { return new global::MovieDetailPage(); }
        private object Activate_368_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::bosxixi.ScorpioPlayer.Core.IMDb.Crew>(); }
        private object Activate_369_Collection() { return new global::System.Collections.ObjectModel.Collection<global::bosxixi.ScorpioPlayer.Core.IMDb.Crew>(); }
        private object Activate_370_Crew() { return new global::bosxixi.ScorpioPlayer.Core.IMDb.Crew(); }
        private object Activate_371_TMDbPerson() { return new global::bosxixi.ScorpioPlayer.Core.IMDb.TMDbPerson(); }
        private object Activate_372_TheFile() { return new global::bosxixi.Toolkit14.TheFile(); }
        private object Activate_373_MultiplePickerControl() { return new global::MultiplePickerControl(); }
        private object Activate_374_NetworkPage() { return new global::NetworkPage(); }
        private object Activate_376_ProfileItem() { return new global::MoviesFinder.ProfileItem(); }
        private object Activate_377_NewProjectControl() { return new global::NewProjectControl(); }
        private object Activate_378_NoDataControl() { return new global::NoDataControl(); }
        private object Activate_379_PathsControl() { return new global::PathsControl(); }
        private object Activate_380_PDFConvertDialog() { return new global::WhisperUI.Apps.PDFConverter.PDFConvertDialog(); }
        private object Activate_383_PDFHomePage() { return new global::PDFHomePage(); }
        private object Activate_384_PersonPage() { return new global::PersonPage(); }
        private object Activate_385_PhoneStorageControl() { return new global::PhoneStorageControl(); }
        private object Activate_387_PlaylistSwitherControl() { return new global::PlaylistSwitherControl(); }
        private object Activate_391_ProfileEditPage() { return new global::ProfileEditPage(); }
        private object Activate_392_QuestionsPresetTile() { return new global::QuestionsPresetTile(); }
        private object Activate_393_RAGReferencesControl() { return new global::RAGReferencesControl(); }
        private object Activate_394_List() { return new global::System.Collections.Generic.List<global::PDFAnalyzer.VectorDB.TextChunk>(); }
        private object Activate_396_SourceDocument() { return new global::PDFAnalyzer.VectorDB.SourceDocument(); }
        private object Activate_399_AcrylicBrush() { return new global::Microsoft.UI.Xaml.Media.AcrylicBrush(); }
        private object Activate_402_RootPage() { return new global::RootPage(); }
        private object Activate_403_SettingsPage() { return new global::SettingsPage(); }
        private object Activate_404_SettingsSMSPage() { return new global::SettingsSMSPage(); }
        private object Activate_405_ShellIWPage() { return new global::ShellIWPage(); }
        private object Activate_406_ShellMainPage() { return new global::ShellMainPage(); }
        private object Activate_407_ShellPage() { return new global::ShellPage(); }
        private object Activate_408_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView(); }
        private object Activate_417_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings(); }
        private object Activate_418_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem(); }
        private object Activate_420_ShellPSPage() { return new global::ShellPSPage(); }
        private object Activate_421_SkeletonHomeControl() { return new global::SkeletonHomeControl(); }
        private object Activate_422_SoftDeckButtonControl() { return new global::SoftDeckButtonControl(); }
        private object Activate_423_SoftDeckIconPickerControl() { return new global::SoftDeckIconPickerControl(); }
        private object Activate_424_DropDownButton() { return new global::Microsoft.UI.Xaml.Controls.DropDownButton(); }
        private object Activate_425_ColorPicker() { return new global::Microsoft.UI.Xaml.Controls.ColorPicker(); }
        private object Activate_429_SoftDeckPage() { return new global::SoftDeckPage(); }
        private object Activate_430_SoftDeckPluginCloseControl() { return new global::SoftDeckPluginCloseControl(); }
        private object Activate_431_SoftDeckPluginOpenControl() { return new global::SoftDeckPluginOpenControl(); }
        private object Activate_432_SoftDeckPluginPowershellControl() { return new global::SoftDeckPluginPowershellControl(); }
        private object Activate_433_SoftDeckPluginWebsiteControl() { return new global::SoftDeckPluginWebsiteControl(); }
        private object Activate_434_SpotlightControl() { return new global::SpotlightControl(); }
        private object Activate_435_StableDiffusionPage() { return new global::StableDiffusionPage(); }
        private object Activate_436_SubhubPage() { return new global::TPlayer.Views.SubhubPage(); }
        private object Activate_437_SubscriptionPage() { return new global::SubscriptionPage(); }
        private object Activate_438_SubtitleGeneratorPage() { return new global::SubtitleGeneratorPage(); }
        private object Activate_439_TCPIPPage() { return new global::TCPIPPage(); }
        private object Activate_440_TheContentDialog() { return new global::TheContentDialog(); }
        private object Activate_441_TimeSpanDouble() { return new global::TimeSpanDouble(); }
        private object Activate_442_TimeSpanTick() { return new global::TimeSpanTick(); }
        private object Activate_443_ZStackLayout() { return new global::ZStackLayout(); }
        private object Activate_444_NonVirtualizingLayout() { return new global::Microsoft.UI.Xaml.Controls.NonVirtualizingLayout(); }
        private object Activate_445_TranscribePage() { return new global::TranscribePage(); }
        private object Activate_446_TranslateGPTPage() { return new global::TranslateGPTPage(); }
        private object Activate_447_TranslatePage() { return new global::TranslatePage(); }
        private object Activate_448_UTCNowPage() { return new global::UTCNowPage(); }
        private object Activate_449_DownloadStationForSynologyPage() { return new global::DownloadStationForSynologyPage(); }
        private object Activate_450_NumberBox() { return new global::Microsoft.UI.Xaml.Controls.NumberBox(); }
        private object Activate_456_TSQLFormatterPage() { return new global::WhisperUI.Views.TSQLFormatterPage(); }
        private object Activate_457_TSQLFormatterPageViewModel() { return new global::WhisperUI.Views.TSQLFormatterPageViewModel(); }
        private object Activate_458_TranslateProPage() { return new global::TranslateProPage(); }
        private object Activate_459_TTSBlockControl() { return new global::TTSBlockControl(); }
        private object Activate_460_TTSCreateVoiceControl() { return new global::TTSCreateVoiceControl(); }
        private object Activate_461_TTSHomePage() { return new global::TTSHomePage(); }
        private object Activate_462_TTSShellPage() { return new global::TTSShellPage(); }
        private object Activate_463_TTSSpeakerPage() { return new global::TTSSpeakerPage(); }
        private object Activate_464_TTSVoicePage() { return new global::TTSVoicePage(); }
        private object Activate_465_UINavigationPage() { return new global::UINavigationPage(); }
        private object Activate_466_UserPage() { return new global::UserPage(); }
        private object Activate_467_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::UserPageMenu>(); }
        private object Activate_468_Collection() { return new global::System.Collections.ObjectModel.Collection<global::UserPageMenu>(); }
        private object Activate_469_UserPageMenu() { return new global::UserPageMenu(); }
        private object Activate_470_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.UI.Xaml.UIElement>(); }
        private object Activate_471_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Microsoft.UI.Xaml.UIElement>(); }
    }
}

#pragma warning restore 1591
