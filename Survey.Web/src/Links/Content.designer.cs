namespace Links {
    public static class Content {
        public static string Url() {
            return T4MVCHelpers.ProcessVirtualPath("~/Content");
        }
        
        public static string Url(string fileName) {
            return T4MVCHelpers.ProcessVirtualPath("~/Content/" + fileName);
        }
        
        public static readonly string Site_css = Url("Site.css");
        
        public static class images {
            public static string Url() {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/images");
            }
            
            public static string Url(string fileName) {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/images/" + fileName);
            }
            
            public static readonly string addressbook_ico = Url("addressbook.ico");
            
            public static readonly string Globe1_ico = Url("Globe1.ico");
            
            public static readonly string GreenThrobber_gif = Url("GreenThrobber.gif");
            
            public static readonly string PlainSpinner_GIF = Url("PlainSpinner.GIF");
            
            public static readonly string Spinner_GIF = Url("Spinner.GIF");
            
            public static readonly string throbber_2_gif = Url("throbber_2.gif");
            
            public static class HelpBalloons {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/images/HelpBalloons");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/images/HelpBalloons/" + fileName);
                }
                
                public static readonly string balloon_0_png = Url("balloon-0.png");
                
                public static readonly string balloon_1_png = Url("balloon-1.png");
                
                public static readonly string balloon_2_png = Url("balloon-2.png");
                
                public static readonly string balloon_3_png = Url("balloon-3.png");
                
                public static readonly string button_png = Url("button.png");
                
                public static readonly string Icon_gif = Url("Icon.gif");
            }
        }
        
        public static class Scripts {
            public static string Url() {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts");
            }
            
            public static string Url(string fileName) {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/" + fileName);
            }
            
            public static readonly string Cookie_js = Url("Cookie.js");
            
            public static readonly string Site_js = Url("Site.js");
            
            public static readonly string Site_min_js = Url("Site.min.js");
            
            public static class Jquery {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery/" + fileName);
                }
                
                public static readonly string ahah_js = Url("ahah.js");
                
                public static readonly string codaPopup_htm = Url("codaPopup.htm");
                
                public static readonly string date_js = Url("date.js");
                
                public static readonly string excanvas_compiled_js = Url("excanvas.compiled.js");
                
                public static readonly string jquery_1_2_3_pack_js = Url("jquery-1.2.3.pack.js");
                
                public static readonly string jquery_1_2_6_min_js = Url("jquery-1.2.6.min.js");
                
                public static readonly string jquery_1_3_2_vsdoc_js = Url("jquery-1.3.2-vsdoc.js");
                
                public static readonly string jquery_1_3_2_vsdoc2_js = Url("jquery-1.3.2-vsdoc2.js");
                
                public static readonly string jquery_1_3_2_js = Url("jquery-1.3.2.js");
                
                public static readonly string jquery_1_3_2_min_vsdoc_js = Url("jquery-1.3.2.min-vsdoc.js");
                
                public static readonly string jquery_1_3_2_min_js = Url("jquery-1.3.2.min.js");
                
                public static readonly string jquery_1_3_js = Url("jquery-1.3.js");
                
                public static readonly string jquery_ui_1_7_2_custom_min_js = Url("jquery-ui-1.7.2.custom.min.js");
                
                public static readonly string jquery_dataTables_min_js = Url("jquery.dataTables.min.js");
                
                public static readonly string jquery_hoverbox_min_js = Url("jquery.hoverbox.min.js");
                
                public static readonly string jquery_hoverIntent_minified_js = Url("jquery.hoverIntent.minified.js");
                
                public static readonly string jquery_maskedinput_1_2_2_js = Url("jquery.maskedinput-1.2.2.js");
                
                public static readonly string jquery_throbber_js = Url("jquery.throbber.js");
                
                public static readonly string jquery_throbber_min_js = Url("jquery.throbber.min.js");
                
                public static readonly string jquery_timers_1_2_js = Url("jquery.timers.1.2.js");
                
                public static readonly string jquery_validate_js = Url("jquery.validate.js");
                
                public static readonly string ui_accordion_js = Url("ui.accordion.js");
                
                public static readonly string ui_core_js = Url("ui.core.js");
                
                public static class FancyBox {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery/FancyBox");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery/FancyBox/" + fileName);
                    }
                    
                    public static readonly string _2_b_jpg = Url("2_b.jpg");
                    
                    public static readonly string custom_js = Url("custom.js");
                    
                    public static readonly string fancy_closebox_png = Url("fancy_closebox.png");
                    
                    public static readonly string fancy_left_png = Url("fancy_left.png");
                    
                    public static readonly string fancy_progress_png = Url("fancy_progress.png");
                    
                    public static readonly string fancy_right_png = Url("fancy_right.png");
                    
                    public static readonly string fancy_shadow_e_png = Url("fancy_shadow_e.png");
                    
                    public static readonly string fancy_shadow_n_png = Url("fancy_shadow_n.png");
                    
                    public static readonly string fancy_shadow_ne_png = Url("fancy_shadow_ne.png");
                    
                    public static readonly string fancy_shadow_nw_png = Url("fancy_shadow_nw.png");
                    
                    public static readonly string fancy_shadow_s_png = Url("fancy_shadow_s.png");
                    
                    public static readonly string fancy_shadow_se_png = Url("fancy_shadow_se.png");
                    
                    public static readonly string fancy_shadow_sw_png = Url("fancy_shadow_sw.png");
                    
                    public static readonly string fancy_shadow_w_png = Url("fancy_shadow_w.png");
                    
                    public static readonly string fancy_title_left_png = Url("fancy_title_left.png");
                    
                    public static readonly string fancy_title_main_png = Url("fancy_title_main.png");
                    
                    public static readonly string fancy_title_right_png = Url("fancy_title_right.png");
                    
                    public static readonly string jquery_easing_1_3_js = Url("jquery.easing.1.3.js");
                    
                    public static readonly string jquery_fancybox_1_2_0_js = Url("jquery.fancybox-1.2.0.js");
                    
                    public static readonly string jquery_fancybox_1_2_0_pack_js = Url("jquery.fancybox-1.2.0.pack.js");
                    
                    public static readonly string jquery_fancybox_css = Url("jquery.fancybox.css");
                    
                    public static readonly string SelectUser_bmp = Url("SelectUser.bmp");
                }
                
                public static class images {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery/images");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery/images/" + fileName);
                    }
                    
                    public static readonly string calendar_gif = Url("calendar.gif");
                }
            }
        }
        
        public static class Themes {
            public static string Url() {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes");
            }
            
            public static string Url(string fileName) {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes/" + fileName);
            }
            
            public static readonly string combinedStyles_compressed_css = Url("combinedStyles.compressed.css");
            
            public static readonly string combinedStyles_css = Url("combinedStyles.css");
            
            public static readonly string datatable_css = Url("datatable.css");
            
            public static readonly string PlainSpinner_GIF = Url("PlainSpinner.GIF");
            
            public static readonly string Site_css = Url("Site.css");
            
            public static readonly string Spinner_GIF = Url("Spinner.GIF");
            
            public static readonly string throbber_2_gif = Url("throbber_2.gif");
            
            public static class Images {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes/Images");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes/Images/" + fileName);
                }
                
                public static readonly string bg_button_PNG = Url("bg-button.PNG");
                
                public static readonly string BlueButton_PNG = Url("BlueButton.PNG");
                
                public static readonly string bullet_gif = Url("bullet.gif");
                
                public static readonly string bullet2_gif = Url("bullet2.gif");
                
                public static readonly string centerpiece_jpg = Url("centerpiece.jpg");
                
                public static readonly string Copy_of_quicksumbg_gif = Url("Copy of quicksumbg.gif");
                
                public static readonly string Copy_of_topbg_gif = Url("Copy of topbg.gif");
                
                public static readonly string endsection_gif = Url("endsection.gif");
                
                public static readonly string h3select_gif = Url("h3select.gif");
                
                public static readonly string lbg_gif = Url("lbg.gif");
                
                public static readonly string link_GIF = Url("link.GIF");
                
                public static readonly string Logo_PNG = Url("Logo.PNG");
                
                public static readonly string lsh_gif = Url("lsh.gif");
                
                public static readonly string CYLEDEXLogo_PNG = Url("CYLEDEXLogo.PNG");
                
                public static readonly string ltop_gif = Url("ltop.gif");
                
                public static readonly string quicksumbg_gif = Url("quicksumbg.gif");
                
                public static readonly string topbg_gif = Url("topbg.gif");
                
                public static readonly string ui_bg_diagonals_thick_18_b81900_40x40_png = Url("ui-bg_diagonals-thick_18_b81900_40x40.png");
                
                public static readonly string ui_bg_diagonals_thick_20_666666_40x40_png = Url("ui-bg_diagonals-thick_20_666666_40x40.png");
                
                public static readonly string ui_bg_diagonals_thick_90_eeeeee_40x40_png = Url("ui-bg_diagonals-thick_90_eeeeee_40x40.png");
                
                public static readonly string ui_bg_flat_0_aaaaaa_40x100_png = Url("ui-bg_flat_0_aaaaaa_40x100.png");
                
                public static readonly string ui_bg_flat_0_eeeeee_40x100_png = Url("ui-bg_flat_0_eeeeee_40x100.png");
                
                public static readonly string ui_bg_flat_10_000000_40x100_png = Url("ui-bg_flat_10_000000_40x100.png");
                
                public static readonly string ui_bg_flat_15_cd0a0a_40x100_png = Url("ui-bg_flat_15_cd0a0a_40x100.png");
                
                public static readonly string ui_bg_flat_30_cccccc_40x100_png = Url("ui-bg_flat_30_cccccc_40x100.png");
                
                public static readonly string ui_bg_flat_50_5c5c5c_40x100_png = Url("ui-bg_flat_50_5c5c5c_40x100.png");
                
                public static readonly string ui_bg_flat_55_c0402a_40x100_png = Url("ui-bg_flat_55_c0402a_40x100.png");
                
                public static readonly string ui_bg_flat_55_eeeeee_40x100_png = Url("ui-bg_flat_55_eeeeee_40x100.png");
                
                public static readonly string ui_bg_glass_100_e4f1fb_1x400_png = Url("ui-bg_glass_100_e4f1fb_1x400.png");
                
                public static readonly string ui_bg_glass_100_f6f6f6_1x400_png = Url("ui-bg_glass_100_f6f6f6_1x400.png");
                
                public static readonly string ui_bg_glass_100_f8f8f8_1x400_png = Url("ui-bg_glass_100_f8f8f8_1x400.png");
                
                public static readonly string ui_bg_glass_100_fdf5ce_1x400_png = Url("ui-bg_glass_100_fdf5ce_1x400.png");
                
                public static readonly string ui_bg_glass_20_555555_1x400_png = Url("ui-bg_glass_20_555555_1x400.png");
                
                public static readonly string ui_bg_glass_35_dddddd_1x400_png = Url("ui-bg_glass_35_dddddd_1x400.png");
                
                public static readonly string ui_bg_glass_40_0078a3_1x400_png = Url("ui-bg_glass_40_0078a3_1x400.png");
                
                public static readonly string ui_bg_glass_40_ffc73d_1x400_png = Url("ui-bg_glass_40_ffc73d_1x400.png");
                
                public static readonly string ui_bg_glass_50_3baae3_1x400_png = Url("ui-bg_glass_50_3baae3_1x400.png");
                
                public static readonly string ui_bg_glass_60_eeeeee_1x400_png = Url("ui-bg_glass_60_eeeeee_1x400.png");
                
                public static readonly string ui_bg_glass_65_ffffff_1x400_png = Url("ui-bg_glass_65_ffffff_1x400.png");
                
                public static readonly string ui_bg_glass_80_d7ebf9_1x400_png = Url("ui-bg_glass_80_d7ebf9_1x400.png");
                
                public static readonly string ui_bg_gloss_wave_25_333333_500x100_png = Url("ui-bg_gloss-wave_25_333333_500x100.png");
                
                public static readonly string ui_bg_gloss_wave_35_f6a828_500x100_png = Url("ui-bg_gloss-wave_35_f6a828_500x100.png");
                
                public static readonly string ui_bg_highlight_hard_100_f2f5f7_1x100_png = Url("ui-bg_highlight-hard_100_f2f5f7_1x100.png");
                
                public static readonly string ui_bg_highlight_hard_70_000000_1x100_png = Url("ui-bg_highlight-hard_70_000000_1x100.png");
                
                public static readonly string ui_bg_highlight_soft_100_deedf7_1x100_png = Url("ui-bg_highlight-soft_100_deedf7_1x100.png");
                
                public static readonly string ui_bg_highlight_soft_100_eeeeee_1x100_png = Url("ui-bg_highlight-soft_100_eeeeee_1x100.png");
                
                public static readonly string ui_bg_highlight_soft_25_ffef8f_1x100_png = Url("ui-bg_highlight-soft_25_ffef8f_1x100.png");
                
                public static readonly string ui_bg_highlight_soft_75_ffe45c_1x100_png = Url("ui-bg_highlight-soft_75_ffe45c_1x100.png");
                
                public static readonly string ui_bg_highlight_soft_80_eeeeee_1x100_png = Url("ui-bg_highlight-soft_80_eeeeee_1x100.png");
                
                public static readonly string ui_bg_inset_hard_75_999999_1x100_png = Url("ui-bg_inset-hard_75_999999_1x100.png");
                
                public static readonly string ui_bg_inset_soft_25_000000_1x100_png = Url("ui-bg_inset-soft_25_000000_1x100.png");
                
                public static readonly string ui_bg_inset_soft_30_f58400_1x100_png = Url("ui-bg_inset-soft_30_f58400_1x100.png");
                
                public static readonly string ui_bg_inset_soft_50_c9c9c9_1x100_png = Url("ui-bg_inset-soft_50_c9c9c9_1x100.png");
                
                public static readonly string ui_icons_222222_256x240_png = Url("ui-icons_222222_256x240.png");
                
                public static readonly string ui_icons_228ef1_256x240_png = Url("ui-icons_228ef1_256x240.png");
                
                public static readonly string ui_icons_2694e8_256x240_png = Url("ui-icons_2694e8_256x240.png");
                
                public static readonly string ui_icons_2e83ff_256x240_png = Url("ui-icons_2e83ff_256x240.png");
                
                public static readonly string ui_icons_3383bb_256x240_png = Url("ui-icons_3383bb_256x240.png");
                
                public static readonly string ui_icons_3d80b3_256x240_png = Url("ui-icons_3d80b3_256x240.png");
                
                public static readonly string ui_icons_454545_256x240_png = Url("ui-icons_454545_256x240.png");
                
                public static readonly string ui_icons_4b8e0b_256x240_png = Url("ui-icons_4b8e0b_256x240.png");
                
                public static readonly string ui_icons_70b2e1_256x240_png = Url("ui-icons_70b2e1_256x240.png");
                
                public static readonly string ui_icons_72a7cf_256x240_png = Url("ui-icons_72a7cf_256x240.png");
                
                public static readonly string ui_icons_999999_256x240_png = Url("ui-icons_999999_256x240.png");
                
                public static readonly string ui_icons_a83300_256x240_png = Url("ui-icons_a83300_256x240.png");
                
                public static readonly string ui_icons_cccccc_256x240_png = Url("ui-icons_cccccc_256x240.png");
                
                public static readonly string ui_icons_ef8c08_256x240_png = Url("ui-icons_ef8c08_256x240.png");
                
                public static readonly string ui_icons_fbc856_256x240_png = Url("ui-icons_fbc856_256x240.png");
                
                public static readonly string ui_icons_ffd27a_256x240_png = Url("ui-icons_ffd27a_256x240.png");
                
                public static readonly string ui_icons_ffffff_256x240_png = Url("ui-icons_ffffff_256x240.png");
                
                public static class Template {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes/Images/Template");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes/Images/Template/" + fileName);
                    }
                    
                    public static readonly string BannerTemplage_JPG = Url("BannerTemplage.JPG");
                }
            }
            
            public static class WhiteLilly {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes/WhiteLilly");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes/WhiteLilly/" + fileName);
                }
                
                public static readonly string jquery_ui_1_7_2_custom_css = Url("jquery-ui-1.7.2.custom.css");
                
                public static readonly string style_css = Url("style.css");
                
                public static class Images {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes/WhiteLilly/Images");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes/WhiteLilly/Images/" + fileName);
                    }
                    
                    public static readonly string bg_button_PNG = Url("bg-button.PNG");
                    
                    public static readonly string BlueButton_PNG = Url("BlueButton.PNG");
                    
                    public static readonly string bullet_gif = Url("bullet.gif");
                    
                    public static readonly string bullet2_gif = Url("bullet2.gif");
                    
                    public static readonly string centerpiece_jpg = Url("centerpiece.jpg");
                    
                    public static readonly string Copy_of_quicksumbg_gif = Url("Copy of quicksumbg.gif");
                    
                    public static readonly string Copy_of_topbg_gif = Url("Copy of topbg.gif");
                    
                    public static readonly string endsection_gif = Url("endsection.gif");
                    
                    public static readonly string h3select_gif = Url("h3select.gif");
                    
                    public static readonly string lbg_gif = Url("lbg.gif");
                    
                    public static readonly string link_GIF = Url("link.GIF");
                    
                    public static readonly string Logo_PNG = Url("Logo.PNG");
                    
                    public static readonly string lsh_gif = Url("lsh.gif");
                    
                    public static readonly string CYLEDEXLogo_PNG = Url("CYLEDEXLogo.PNG");
                    
                    public static readonly string ltop_gif = Url("ltop.gif");
                    
                    public static readonly string quicksumbg_gif = Url("quicksumbg.gif");
                    
                    public static readonly string topbg_gif = Url("topbg.gif");
                    
                    public static readonly string ui_bg_diagonals_thick_18_b81900_40x40_png = Url("ui-bg_diagonals-thick_18_b81900_40x40.png");
                    
                    public static readonly string ui_bg_diagonals_thick_20_666666_40x40_png = Url("ui-bg_diagonals-thick_20_666666_40x40.png");
                    
                    public static readonly string ui_bg_diagonals_thick_90_eeeeee_40x40_png = Url("ui-bg_diagonals-thick_90_eeeeee_40x40.png");
                    
                    public static readonly string ui_bg_flat_0_aaaaaa_40x100_png = Url("ui-bg_flat_0_aaaaaa_40x100.png");
                    
                    public static readonly string ui_bg_flat_0_eeeeee_40x100_png = Url("ui-bg_flat_0_eeeeee_40x100.png");
                    
                    public static readonly string ui_bg_flat_10_000000_40x100_png = Url("ui-bg_flat_10_000000_40x100.png");
                    
                    public static readonly string ui_bg_flat_15_cd0a0a_40x100_png = Url("ui-bg_flat_15_cd0a0a_40x100.png");
                    
                    public static readonly string ui_bg_flat_30_cccccc_40x100_png = Url("ui-bg_flat_30_cccccc_40x100.png");
                    
                    public static readonly string ui_bg_flat_50_5c5c5c_40x100_png = Url("ui-bg_flat_50_5c5c5c_40x100.png");
                    
                    public static readonly string ui_bg_flat_55_c0402a_40x100_png = Url("ui-bg_flat_55_c0402a_40x100.png");
                    
                    public static readonly string ui_bg_flat_55_eeeeee_40x100_png = Url("ui-bg_flat_55_eeeeee_40x100.png");
                    
                    public static readonly string ui_bg_glass_100_e4f1fb_1x400_png = Url("ui-bg_glass_100_e4f1fb_1x400.png");
                    
                    public static readonly string ui_bg_glass_100_f6f6f6_1x400_png = Url("ui-bg_glass_100_f6f6f6_1x400.png");
                    
                    public static readonly string ui_bg_glass_100_f8f8f8_1x400_png = Url("ui-bg_glass_100_f8f8f8_1x400.png");
                    
                    public static readonly string ui_bg_glass_100_fdf5ce_1x400_png = Url("ui-bg_glass_100_fdf5ce_1x400.png");
                    
                    public static readonly string ui_bg_glass_20_555555_1x400_png = Url("ui-bg_glass_20_555555_1x400.png");
                    
                    public static readonly string ui_bg_glass_35_dddddd_1x400_png = Url("ui-bg_glass_35_dddddd_1x400.png");
                    
                    public static readonly string ui_bg_glass_40_0078a3_1x400_png = Url("ui-bg_glass_40_0078a3_1x400.png");
                    
                    public static readonly string ui_bg_glass_40_ffc73d_1x400_png = Url("ui-bg_glass_40_ffc73d_1x400.png");
                    
                    public static readonly string ui_bg_glass_50_3baae3_1x400_png = Url("ui-bg_glass_50_3baae3_1x400.png");
                    
                    public static readonly string ui_bg_glass_60_eeeeee_1x400_png = Url("ui-bg_glass_60_eeeeee_1x400.png");
                    
                    public static readonly string ui_bg_glass_65_ffffff_1x400_png = Url("ui-bg_glass_65_ffffff_1x400.png");
                    
                    public static readonly string ui_bg_glass_80_d7ebf9_1x400_png = Url("ui-bg_glass_80_d7ebf9_1x400.png");
                    
                    public static readonly string ui_bg_gloss_wave_25_333333_500x100_png = Url("ui-bg_gloss-wave_25_333333_500x100.png");
                    
                    public static readonly string ui_bg_gloss_wave_35_f6a828_500x100_png = Url("ui-bg_gloss-wave_35_f6a828_500x100.png");
                    
                    public static readonly string ui_bg_highlight_hard_100_f2f5f7_1x100_png = Url("ui-bg_highlight-hard_100_f2f5f7_1x100.png");
                    
                    public static readonly string ui_bg_highlight_hard_70_000000_1x100_png = Url("ui-bg_highlight-hard_70_000000_1x100.png");
                    
                    public static readonly string ui_bg_highlight_soft_100_deedf7_1x100_png = Url("ui-bg_highlight-soft_100_deedf7_1x100.png");
                    
                    public static readonly string ui_bg_highlight_soft_100_eeeeee_1x100_png = Url("ui-bg_highlight-soft_100_eeeeee_1x100.png");
                    
                    public static readonly string ui_bg_highlight_soft_25_ffef8f_1x100_png = Url("ui-bg_highlight-soft_25_ffef8f_1x100.png");
                    
                    public static readonly string ui_bg_highlight_soft_75_ffe45c_1x100_png = Url("ui-bg_highlight-soft_75_ffe45c_1x100.png");
                    
                    public static readonly string ui_bg_highlight_soft_80_eeeeee_1x100_png = Url("ui-bg_highlight-soft_80_eeeeee_1x100.png");
                    
                    public static readonly string ui_bg_inset_hard_75_999999_1x100_png = Url("ui-bg_inset-hard_75_999999_1x100.png");
                    
                    public static readonly string ui_bg_inset_soft_25_000000_1x100_png = Url("ui-bg_inset-soft_25_000000_1x100.png");
                    
                    public static readonly string ui_bg_inset_soft_30_f58400_1x100_png = Url("ui-bg_inset-soft_30_f58400_1x100.png");
                    
                    public static readonly string ui_bg_inset_soft_50_c9c9c9_1x100_png = Url("ui-bg_inset-soft_50_c9c9c9_1x100.png");
                    
                    public static readonly string ui_icons_222222_256x240_png = Url("ui-icons_222222_256x240.png");
                    
                    public static readonly string ui_icons_228ef1_256x240_png = Url("ui-icons_228ef1_256x240.png");
                    
                    public static readonly string ui_icons_2694e8_256x240_png = Url("ui-icons_2694e8_256x240.png");
                    
                    public static readonly string ui_icons_2e83ff_256x240_png = Url("ui-icons_2e83ff_256x240.png");
                    
                    public static readonly string ui_icons_3383bb_256x240_png = Url("ui-icons_3383bb_256x240.png");
                    
                    public static readonly string ui_icons_3d80b3_256x240_png = Url("ui-icons_3d80b3_256x240.png");
                    
                    public static readonly string ui_icons_454545_256x240_png = Url("ui-icons_454545_256x240.png");
                    
                    public static readonly string ui_icons_4b8e0b_256x240_png = Url("ui-icons_4b8e0b_256x240.png");
                    
                    public static readonly string ui_icons_70b2e1_256x240_png = Url("ui-icons_70b2e1_256x240.png");
                    
                    public static readonly string ui_icons_72a7cf_256x240_png = Url("ui-icons_72a7cf_256x240.png");
                    
                    public static readonly string ui_icons_999999_256x240_png = Url("ui-icons_999999_256x240.png");
                    
                    public static readonly string ui_icons_a83300_256x240_png = Url("ui-icons_a83300_256x240.png");
                    
                    public static readonly string ui_icons_cccccc_256x240_png = Url("ui-icons_cccccc_256x240.png");
                    
                    public static readonly string ui_icons_ef8c08_256x240_png = Url("ui-icons_ef8c08_256x240.png");
                    
                    public static readonly string ui_icons_fbc856_256x240_png = Url("ui-icons_fbc856_256x240.png");
                    
                    public static readonly string ui_icons_ffd27a_256x240_png = Url("ui-icons_ffd27a_256x240.png");
                    
                    public static readonly string ui_icons_ffffff_256x240_png = Url("ui-icons_ffffff_256x240.png");
                    
                    public static class Template {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes/WhiteLilly/Images/Template");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes/WhiteLilly/Images/Template/" + fileName);
                        }
                        
                        public static readonly string BannerTemplage_JPG = Url("BannerTemplage.JPG");
                    }
                }
            }
        }
    }
}
