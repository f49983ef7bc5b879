#pragma warning disable 1591

namespace Links {
    /// <summary>
    /// Root of the tree; it has no fields of its own, only the two Url overloads and the folder
    /// classes. No nested class builds on this class's Url. Each one repeats the literal
    /// "~/Content" prefix inside its own path strings, so moving the folder on disk means editing
    /// that literal in every nested class, not only here.
    /// </summary>
    public static class Content {
        /// <summary>
        /// Returns the folder itself with no trailing slash. The fields are computed once per
        /// class, but this calls ProcessVirtualPath afresh on every call, so any per-call behavior
        /// of that helper shows up here and not in the cached field values.
        /// </summary>
        public static string Url() {
            return T4MVCHelpers.ProcessVirtualPath("~/Content");
        }
        
        /// <summary>
        /// Appends the name verbatim after "~/Content/". There is no trimming, encoding or
        /// existence check. C# concatenates a null string as empty, so Url(null) passes
        /// "~/Content/" with its trailing slash. A name with a leading slash doubles it:
        /// Url("/a.css") passes "~/Content//a.css".
        /// </summary>
        public static string Url(string fileName) {
            return T4MVCHelpers.ProcessVirtualPath("~/Content/" + fileName);
        }
        
        /// <summary>
        /// Holds ~/Content/Common: three images plus an Icons subtree. The same layout and field
        /// names recur under Content.Styles.Common, but the two are separate classes with separate
        /// paths. Which one an unqualified Common means depends on where the reference is written,
        /// because C# resolves a simple type name to the nearest enclosing class that declares it.
        /// </summary>
        public static class Common {
            public static string Url() {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/Common");
            }
            
            /// <summary>
            /// Inside this class, an unqualified Url("x") binds here. Each class nested below
            /// declares its own Url(string), so its fields bind to that one instead. If a nested
            /// class lost its own overload, its field initializers would quietly bind to the
            /// enclosing class's Url and get the parent folder's path.
            /// </summary>
            public static string Url(string fileName) {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/" + fileName);
            }
            
            /// <summary>
            /// Field names mirror the file name with dots and hyphens turned into underscores, so
            /// "orm-comparison.png" becomes orm_comparison_png. The value is fixed at type
            /// initialization. sprite_png here holds the result for "~/Content/Common/sprite.png",
            /// which differs from the same-named field under Styles.Common and under each theme
            /// class.
            /// </summary>
            public static readonly string orm_comparison_png = Url("orm-comparison.png");
            public static readonly string sprite_png = Url("sprite.png");
            public static readonly string validation_error_message_png = Url("validation-error-message.png");
            /// <summary>
            /// Holds ~/Content/Common/Icons: four loose icons plus five subfolders. Its path
            /// literal repeats the parent's prefix instead of calling Common.Url(), so the two must
            /// be kept in step by hand if the folder is renamed.
            /// </summary>
            public static class Icons {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/Icons");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/Icons/" + fileName);
                }
                
                /// <summary>
                /// These four initializers call Icons.Url, not Common.Url, because C# name lookup
                /// stops at the innermost class that declares a Url member. delete_png therefore
                /// holds the value for "~/Content/Common/Icons/delete.png".
                /// </summary>
                public static readonly string delete_png = Url("delete.png");
                public static readonly string edit_png = Url("edit.png");
                public static readonly string folder_png = Url("folder.png");
                public static readonly string page_white_text_png = Url("page_white_text.png");
                /// <summary>
                /// Holds ~/Content/Common/Icons/Ajax with three images. The same three names recur
                /// under Styles.Common.Icons.Ajax, and Grid_png also appears in the sibling Mvc
                /// class; each copy has its own path.
                /// </summary>
                public static class Ajax {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/Icons/Ajax");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/Icons/Ajax/" + fileName);
                    }
                    
                    /// <summary>
                    /// If ProcessVirtualPath throws while one of these initializers runs, the
                    /// runtime raises TypeInitializationException. After that, every later access
                    /// to any static member of this class fails the same way for the life of the
                    /// application domain.
                    /// </summary>
                    public static readonly string Editor_png = Url("Editor.png");
                    public static readonly string Grid_png = Url("Grid.png");
                    public static readonly string Scheduler_png = Url("Scheduler.png");
                }
                /// <summary>
                /// Holds ~/Content/Common/Icons/Mvc with four images. Grid_png here and
                /// Ajax.Grid_png differ only in the folder segment, "Mvc" versus "Ajax", so picking
                /// the wrong enclosing class silently picks the other file.
                /// </summary>
                public static class Mvc {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/Icons/Mvc");
                    }
                    
                    /// <summary>
                    /// The name is joined with a plain "+". Url("Grid.png") passes
                    /// "~/Content/Common/Icons/Mvc/Grid.png", and Url("") passes the folder with a
                    /// trailing slash, "~/Content/Common/Icons/Mvc/".
                    /// </summary>
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/Icons/Mvc/" + fileName);
                    }
                    
                    public static readonly string Grid_png = Url("Grid.png");
                    public static readonly string Menu_png = Url("Menu.png");
                    public static readonly string PanelBar_png = Url("PanelBar.png");
                    public static readonly string TabStrip_png = Url("TabStrip.png");
                }
                /// <summary>
                /// Holds ~/Content/Common/Icons/Sl. Its four files are .gif, unlike the .png icons
                /// in the sibling classes. The extension is part of both the field name and the
                /// path, so Chart_gif points at "~/Content/Common/Icons/Sl/Chart.gif".
                /// </summary>
                public static class Sl {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/Icons/Sl");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/Icons/Sl/" + fileName);
                    }
                    
                    public static readonly string Chart_gif = Url("Chart.gif");
                    public static readonly string Docking_gif = Url("Docking.gif");
                    public static readonly string GridView_gif = Url("GridView.gif");
                    public static readonly string Scheduler_gif = Url("Scheduler.gif");
                }
                /// <summary>
                /// Holds ~/Content/Common/Icons/Suites with nine lower-case .png names. The names
                /// are passed on exactly as written. Suites_32 uses upper-case names such as
                /// "MVC.png", so mvc_png here and Suites_32.MVC_png are different strings in
                /// different folders.
                /// </summary>
                public static class Suites {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/Icons/Suites");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/Icons/Suites/" + fileName);
                    }
                    
                    /// <summary>
                    /// Each field's value depends only on this class's folder literal and its file
                    /// name. For example, orm_png holds the value for
                    /// "~/Content/Common/Icons/Suites/orm.png".
                    /// </summary>
                    public static readonly string ajax_png = Url("ajax.png");
                    public static readonly string mvc_png = Url("mvc.png");
                    public static readonly string orm_png = Url("orm.png");
                    public static readonly string rep_png = Url("rep.png");
                    public static readonly string sitefinity_png = Url("sitefinity.png");
                    public static readonly string sl_png = Url("sl.png");
                    public static readonly string test_png = Url("test.png");
                    public static readonly string win_png = Url("win.png");
                    public static readonly string wpf_png = Url("wpf.png");
                }
                /// <summary>
                /// Holds ~/Content/Common/Icons/Suites_32. The path literal spells the folder with
                /// the same underscore as the class name, so Url() passes
                /// "~/Content/Common/Icons/Suites_32" unchanged.
                /// </summary>
                public static class Suites_32 {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/Icons/Suites_32");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Common/Icons/Suites_32/" + fileName);
                    }
                    
                    /// <summary>
                    /// Twelve fields, each the Url result for its file. PD_png, for example, holds
                    /// the value for "~/Content/Common/Icons/Suites_32/PD.png", and WinForms_png
                    /// the value for ".../Suites_32/WinForms.png".
                    /// </summary>
                    public static readonly string AJAX_png = Url("AJAX.png");
                    public static readonly string CMS_png = Url("CMS.png");
                    public static readonly string JustCode_png = Url("JustCode.png");
                    public static readonly string MVC_png = Url("MVC.png");
                    public static readonly string ORM_png = Url("ORM.png");
                    public static readonly string PD_png = Url("PD.png");
                    public static readonly string REP_png = Url("REP.png");
                    public static readonly string SL_png = Url("SL.png");
                    public static readonly string Test_png = Url("Test.png");
                    public static readonly string TFS_png = Url("TFS.png");
                    public static readonly string WinForms_png = Url("WinForms.png");
                    public static readonly string WPF_png = Url("WPF.png");
                }
            }
        }
        /// <summary>
        /// Holds ~/Content/images, the lower-case folder: six files plus a HelpBalloons subfolder.
        /// It is a different class from Styles.Images and from Scripts.Jquery.images, and each has
        /// its own path.
        /// </summary>
        public static class images {
            public static string Url() {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/images");
            }
            
            /// <summary>
            /// Passes "~/Content/images/" + fileName. Any file in this folder that has no field
            /// below can still be reached this way, e.g. Url("new.gif").
            /// </summary>
            public static string Url(string fileName) {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/images/" + fileName);
            }
            
            public static readonly string addressbook_ico = Url("addressbook.ico");
            public static readonly string Globe1_ico = Url("Globe1.ico");
            public static readonly string GreenThrobber_gif = Url("GreenThrobber.gif");
            /// <summary>
            /// Extension case is kept as written. PlainSpinner_GIF and Spinner_GIF carry ".GIF" in
            /// both the field name and the path, while GreenThrobber_gif and throbber_2_gif use
            /// ".gif", so a reference must match the field name exactly.
            /// </summary>
            public static readonly string PlainSpinner_GIF = Url("PlainSpinner.GIF");
            public static readonly string Spinner_GIF = Url("Spinner.GIF");
            public static readonly string throbber_2_gif = Url("throbber_2.gif");
            /// <summary>
            /// Holds ~/Content/images/HelpBalloons: four numbered balloon images, a button and an
            /// icon. balloon_0_png maps to "balloon-0.png", with the hyphen turned into an
            /// underscore in the field name.
            /// </summary>
            public static class HelpBalloons {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/images/HelpBalloons");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/images/HelpBalloons/" + fileName);
                }
                
                /// <summary>
                /// The numbered fields are separate members, not an array. Code that picks a
                /// balloon by number must call Url("balloon-" + n + ".png"); with n = 2 that passes
                /// "~/Content/images/HelpBalloons/balloon-2.png".
                /// </summary>
                public static readonly string balloon_0_png = Url("balloon-0.png");
                public static readonly string balloon_1_png = Url("balloon-1.png");
                public static readonly string balloon_2_png = Url("balloon-2.png");
                public static readonly string balloon_3_png = Url("balloon-3.png");
                public static readonly string button_png = Url("button.png");
                public static readonly string Icon_gif = Url("Icon.gif");
            }
        }
        /// <summary>
        /// Holds ~/Content/Scripts: three loose script files and the Jquery subtree. Site_js and
        /// Site_min_js are separate fields for separate paths; nothing here chooses between them,
        /// so the caller decides which one to use.
        /// </summary>
        public static class Scripts {
            public static string Url() {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts");
            }
            
            /// <summary>
            /// Same join as the other overloads: "~/Content/Scripts/" + fileName, with no check
            /// that the file is a script or that it exists.
            /// </summary>
            public static string Url(string fileName) {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/" + fileName);
            }
            
            public static readonly string Cookie_js = Url("Cookie.js");
            public static readonly string Site_js = Url("Site.js");
            public static readonly string Site_min_js = Url("Site.min.js");
            /// <summary>
            /// Holds ~/Content/Scripts/Jquery: loose scripts, one .htm file and three subfolders
            /// (FancyBox, images, minified). Several file names carry version numbers whose dots
            /// become underscores, e.g. "jquery-1.3.2.min.js" gives jquery_1_3_2_min_js.
            /// </summary>
            public static class Jquery {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery/" + fileName);
                }
                
                public static readonly string ahah_js = Url("ahah.js");
                /// <summary>
                /// Files other than scripts are listed the same way. codaPopup_htm is just the path
                /// string for "codaPopup.htm"; this class does not read or serve the file.
                /// </summary>
                public static readonly string codaPopup_htm = Url("codaPopup.htm");
                public static readonly string date_js = Url("date.js");
                public static readonly string excanvas_compiled_js = Url("excanvas.compiled.js");
                public static readonly string jquery_1_2_3_pack_js = Url("jquery-1.2.3.pack.js");
                public static readonly string jquery_1_3_2_vsdoc_js = Url("jquery-1.3.2-vsdoc.js");
                public static readonly string jquery_1_3_2_vsdoc2_js = Url("jquery-1.3.2-vsdoc2.js");
                public static readonly string jquery_1_3_2_js = Url("jquery-1.3.2.js");
                /// <summary>
                /// This field and minified.jquery_1_3_2_min_js have the same name but live in
                /// different classes. One holds the path under Jquery and the other the path under
                /// Jquery/minified, so a caller must qualify which one it means.
                /// </summary>
                public static readonly string jquery_1_3_2_min_js = Url("jquery-1.3.2.min.js");
                public static readonly string jquery_1_3_js = Url("jquery-1.3.js");
                /// <summary>
                /// The same duplication holds for jquery_ui_1_7_2_custom_min_js, which also exists
                /// on minified. Here it resolves to
                /// "~/Content/Scripts/Jquery/jquery-ui-1.7.2.custom.min.js".
                /// </summary>
                public static readonly string jquery_ui_1_7_2_custom_min_js = Url("jquery-ui-1.7.2.custom.min.js");
                public static readonly string jquery_dataTables_min_js = Url("jquery.dataTables.min.js");
                public static readonly string jquery_hoverbox_min_js = Url("jquery.hoverbox.min.js");
                public static readonly string jquery_maskedinput_1_2_2_js = Url("jquery.maskedinput-1.2.2.js");
                public static readonly string jquery_throbber_js = Url("jquery.throbber.js");
                public static readonly string jquery_throbber_min_js = Url("jquery.throbber.min.js");
                public static readonly string jquery_timers_1_2_js = Url("jquery.timers.1.2.js");
                public static readonly string jquery_validate_js = Url("jquery.validate.js");
                public static readonly string ui_accordion_js = Url("ui.accordion.js");
                public static readonly string ui_core_js = Url("ui.core.js");
                /// <summary>
                /// Holds ~/Content/Scripts/Jquery/FancyBox, which mixes scripts, a stylesheet,
                /// images and a .bmp in one folder. Only names are listed and nothing checks that
                /// the files exist, so a field keeps its string even if its file is removed.
                /// </summary>
                public static class FancyBox {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery/FancyBox");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery/FancyBox/" + fileName);
                    }
                    
                    /// <summary>
                    /// A C# identifier cannot begin with a digit, so the field for "2_b.jpg" takes
                    /// a leading underscore, _2_b_jpg. The path itself gets no extra underscore: it
                    /// is ".../FancyBox/2_b.jpg".
                    /// </summary>
                    public static readonly string _2_b_jpg = Url("2_b.jpg");
                    public static readonly string custom_js = Url("custom.js");
                    public static readonly string fancy_closebox_png = Url("fancy_closebox.png");
                    public static readonly string fancy_left_png = Url("fancy_left.png");
                    public static readonly string fancy_progress_png = Url("fancy_progress.png");
                    public static readonly string fancy_right_png = Url("fancy_right.png");
                    /// <summary>
                    /// The eight fancy_shadow_* fields differ only in the suffix (e, n, ne, nw, s,
                    /// se, sw, w), and each names a separate file in this folder.
                    /// </summary>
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
                /// <summary>
                /// Holds ~/Content/Scripts/Jquery/images. Inside Jquery and its nested classes, an
                /// unqualified images means this class, not Content.images. Code elsewhere inside
                /// Content that writes images gets Content.images.
                /// </summary>
                public static class images {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery/images");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery/images/" + fileName);
                    }
                    
                    /// <summary>
                    /// The only listed file: calendar_gif holds the value for
                    /// "~/Content/Scripts/Jquery/images/calendar.gif".
                    /// </summary>
                    public static readonly string calendar_gif = Url("calendar.gif");
                }
                /// <summary>
                /// Holds ~/Content/Scripts/Jquery/minified with thirty-five script fields. The
                /// folder literal is lower-case "minified" to match the class name, and every field
                /// below resolves through this class's own Url.
                /// </summary>
                public static class minified {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery/minified");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Scripts/Jquery/minified/" + fileName);
                    }
                    
                    /// <summary>
                    /// Besides the shared jquery_ui_1_7_2_custom_min_js and jquery_1_3_2_min_js,
                    /// this class has names found nowhere else in the file, such as
                    /// jquery_1_2_6_min_js and jquery_1_3_2_min_vsdoc_js.
                    /// </summary>
                    public static readonly string jquery_1_2_6_min_js = Url("jquery-1.2.6.min.js");
                    public static readonly string jquery_1_3_2_min_vsdoc_js = Url("jquery-1.3.2.min-vsdoc.js");
                    public static readonly string jquery_1_3_2_min_js = Url("jquery-1.3.2.min.js");
                    public static readonly string jquery_ui_1_7_2_custom_min_js = Url("jquery-ui-1.7.2.custom.min.js");
                    /// <summary>
                    /// The jquery_effects_* fields each point at a separate file. Nothing in this
                    /// class records dependencies between them, so the order in which a page
                    /// includes them is up to the view that uses these paths.
                    /// </summary>
                    public static readonly string jquery_effects_blind_min_js = Url("jquery.effects.blind.min.js");
                    public static readonly string jquery_effects_bounce_min_js = Url("jquery.effects.bounce.min.js");
                    public static readonly string jquery_effects_clip_min_js = Url("jquery.effects.clip.min.js");
                    public static readonly string jquery_effects_core_min_js = Url("jquery.effects.core.min.js");
                    public static readonly string jquery_effects_drop_min_js = Url("jquery.effects.drop.min.js");
                    public static readonly string jquery_effects_explode_min_js = Url("jquery.effects.explode.min.js");
                    public static readonly string jquery_effects_fold_min_js = Url("jquery.effects.fold.min.js");
                    public static readonly string jquery_effects_highlight_min_js = Url("jquery.effects.highlight.min.js");
                    public static readonly string jquery_effects_pulsate_min_js = Url("jquery.effects.pulsate.min.js");
                    public static readonly string jquery_effects_scale_min_js = Url("jquery.effects.scale.min.js");
                    public static readonly string jquery_effects_shake_min_js = Url("jquery.effects.shake.min.js");
                    public static readonly string jquery_effects_slide_min_js = Url("jquery.effects.slide.min.js");
                    public static readonly string jquery_effects_transfer_min_js = Url("jquery.effects.transfer.min.js");
                    /// <summary>
                    /// This one file uses ".minified.js" rather than ".min.js", and the field name
                    /// keeps the word as jquery_hoverIntent_minified_js.
                    /// </summary>
                    public static readonly string jquery_hoverIntent_minified_js = Url("jquery.hoverIntent.minified.js");
                    /// <summary>
                    /// The jquery_ui_* group follows the same naming. For example,
                    /// jquery_ui_datepicker_min_js holds the value for
                    /// ".../minified/jquery.ui.datepicker.min.js".
                    /// </summary>
                    public static readonly string jquery_ui_accordion_min_js = Url("jquery.ui.accordion.min.js");
                    public static readonly string jquery_ui_autocomplete_min_js = Url("jquery.ui.autocomplete.min.js");
                    public static readonly string jquery_ui_button_min_js = Url("jquery.ui.button.min.js");
                    public static readonly string jquery_ui_core_min_js = Url("jquery.ui.core.min.js");
                    public static readonly string jquery_ui_datepicker_min_js = Url("jquery.ui.datepicker.min.js");
                    public static readonly string jquery_ui_dialog_min_js = Url("jquery.ui.dialog.min.js");
                    public static readonly string jquery_ui_draggable_min_js = Url("jquery.ui.draggable.min.js");
                    public static readonly string jquery_ui_droppable_min_js = Url("jquery.ui.droppable.min.js");
                    public static readonly string jquery_ui_mouse_min_js = Url("jquery.ui.mouse.min.js");
                    public static readonly string jquery_ui_position_min_js = Url("jquery.ui.position.min.js");
                    public static readonly string jquery_ui_progressbar_min_js = Url("jquery.ui.progressbar.min.js");
                    public static readonly string jquery_ui_resizable_min_js = Url("jquery.ui.resizable.min.js");
                    public static readonly string jquery_ui_selectable_min_js = Url("jquery.ui.selectable.min.js");
                    public static readonly string jquery_ui_slider_min_js = Url("jquery.ui.slider.min.js");
                    public static readonly string jquery_ui_sortable_min_js = Url("jquery.ui.sortable.min.js");
                    public static readonly string jquery_ui_tabs_min_js = Url("jquery.ui.tabs.min.js");
                    public static readonly string jquery_ui_widget_min_js = Url("jquery.ui.widget.min.js");
                }
            }
        }
        /// <summary>
        /// Holds ~/Content/Styles: eighteen stylesheets at the top level and many subfolders. These
        /// include one folder per theme (Black, Default, Forest and others), per-widget folders
        /// with Descriptions pages, a second Common tree and an Images tree.
        /// </summary>
        public static class Styles {
            public static string Url() {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles");
            }
            
            public static string Url(string fileName) {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/" + fileName);
            }
            
            /// <summary>
            /// common_css and Site_css sit beside the theme stylesheets. Site_css shares its name
            /// with Content.Themes.Site_css but resolves to "~/Content/Styles/Site.css".
            /// </summary>
            public static readonly string common_css = Url("common.css");
            public static readonly string Site_css = Url("Site.css");
            /// <summary>
            /// The theme stylesheet fields differ only in the middle segment of the file name, and
            /// this class offers no lookup by theme name. Code that chooses a theme at run time
            /// must call Url with the composed name, e.g. Url("telerik." + "vista" + ".css").
            /// </summary>
            public static readonly string telerik_black_css = Url("telerik.black.css");
            public static readonly string telerik_common_css = Url("telerik.common.css");
            public static readonly string telerik_default_css = Url("telerik.default.css");
            public static readonly string telerik_examples_min_css = Url("telerik.examples.min.css");
            public static readonly string telerik_forest_css = Url("telerik.forest.css");
            public static readonly string telerik_hay_css = Url("telerik.hay.css");
            public static readonly string telerik_office2007_css = Url("telerik.office2007.css");
            public static readonly string telerik_outlook_css = Url("telerik.outlook.css");
            public static readonly string telerik_simple_css = Url("telerik.simple.css");
            public static readonly string telerik_sitefinity_css = Url("telerik.sitefinity.css");
            public static readonly string telerik_sunset_css = Url("telerik.sunset.css");
            public static readonly string telerik_telerik_css = Url("telerik.telerik.css");
            public static readonly string telerik_vista_css = Url("telerik.vista.css");
            public static readonly string telerik_web20_css = Url("telerik.web20.css");
            public static readonly string telerik_webblue_css = Url("telerik.webblue.css");
            public static readonly string telerik_windows7_css = Url("telerik.windows7.css");
            /// <summary>
            /// Holds ~/Content/Styles/Black, one of the theme folders. Black, Default, Forest, Hay,
            /// Office2007, Outlook, Simple, Sitefinity, Sunset, Telerik, Web20 and WebBlue each
            /// list the same four file names, while Vista and Windows7 list only loading_gif and
            /// sprite_png.
            /// </summary>
            public static class Black {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Black");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Black/" + fileName);
                }
                
                /// <summary>
                /// Because every theme class repeats these names, Black.sprite_png and
                /// Default.sprite_png are both valid and hold different paths. The enclosing class
                /// decides the folder, not the field name.
                /// </summary>
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string treeview_line_png = Url("treeview-line.png");
                public static readonly string treeview_nodes_png = Url("treeview-nodes.png");
            }
            /// <summary>
            /// Holds ~/Content/Styles/Calendar. It lists no files of its own, only the Url
            /// overloads and a Descriptions subfolder, so Calendar.Url("x") is the only way this
            /// class offers to reach a file placed directly in this folder.
            /// </summary>
            public static class Calendar {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Calendar");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Calendar/" + fileName);
                }
                
                /// <summary>
                /// Holds ~/Content/Styles/Calendar/Descriptions with five .html files. A class
                /// named Descriptions also appears under DatePicker, Grid, Menu, NumericTextBox,
                /// PanelBar, TabStrip and TreeView, and each one is nested, distinct and bound to
                /// its own folder.
                /// </summary>
                public static class Descriptions {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Calendar/Descriptions");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Calendar/Descriptions/" + fileName);
                    }
                    
                    /// <summary>
                    /// FirstLook_html here holds the value for
                    /// "~/Content/Styles/Calendar/Descriptions/FirstLook.html". Same-named fields
                    /// in the other Descriptions classes point into their own folders.
                    /// </summary>
                    public static readonly string ClientSideApi_html = Url("ClientSideApi.html");
                    public static readonly string ClientSideEvents_html = Url("ClientSideEvents.html");
                    public static readonly string FirstLook_html = Url("FirstLook.html");
                    public static readonly string Globalization_html = Url("Globalization.html");
                    public static readonly string SelectAction_html = Url("SelectAction.html");
                }
            }
            /// <summary>
            /// Holds ~/Content/Styles/Common, a second copy of the Content.Common layout: the same
            /// three images and the same Icons subtree with Ajax, Mvc, Sl, Suites and Suites_32.
            /// Only the path prefix differs, "~/Content/Styles/Common" instead of
            /// "~/Content/Common".
            /// </summary>
            public static class Common {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/" + fileName);
                }
                
                /// <summary>
                /// orm_comparison_png here holds the value for
                /// "~/Content/Styles/Common/orm-comparison.png", not the Content.Common file of the
                /// same name.
                /// </summary>
                public static readonly string orm_comparison_png = Url("orm-comparison.png");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string validation_error_message_png = Url("validation-error-message.png");
                /// <summary>
                /// Holds ~/Content/Styles/Common/Icons. From code written directly inside Styles,
                /// Common.Icons resolves here rather than to Content.Common.Icons, because lookup
                /// finds Styles.Common first.
                /// </summary>
                public static class Icons {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/Icons");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/Icons/" + fileName);
                    }
                    
                    /// <summary>
                    /// These four fields match Content.Common.Icons by name. page_white_text_png
                    /// keeps the underscores of "page_white_text.png" and adds one more before the
                    /// extension.
                    /// </summary>
                    public static readonly string delete_png = Url("delete.png");
                    public static readonly string edit_png = Url("edit.png");
                    public static readonly string folder_png = Url("folder.png");
                    public static readonly string page_white_text_png = Url("page_white_text.png");
                    /// <summary>
                    /// Holds ~/Content/Styles/Common/Icons/Ajax. Editor_png here holds the value
                    /// for ".../Styles/Common/Icons/Ajax/Editor.png".
                    /// </summary>
                    public static class Ajax {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/Icons/Ajax");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/Icons/Ajax/" + fileName);
                        }
                        
                        public static readonly string Editor_png = Url("Editor.png");
                        public static readonly string Grid_png = Url("Grid.png");
                        public static readonly string Scheduler_png = Url("Scheduler.png");
                    }
                    /// <summary>
                    /// Holds ~/Content/Styles/Common/Icons/Mvc with four images. TabStrip_png here
                    /// is an icon path and is unrelated to the Styles.TabStrip class or to
                    /// Images.Themes.TabStrip.
                    /// </summary>
                    public static class Mvc {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/Icons/Mvc");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/Icons/Mvc/" + fileName);
                        }
                        
                        public static readonly string Grid_png = Url("Grid.png");
                        public static readonly string Menu_png = Url("Menu.png");
                        public static readonly string PanelBar_png = Url("PanelBar.png");
                        public static readonly string TabStrip_png = Url("TabStrip.png");
                    }
                    /// <summary>
                    /// Holds ~/Content/Styles/Common/Icons/Sl with four .gif files. Docking_gif,
                    /// for example, resolves via Url("Docking.gif") to
                    /// ".../Styles/Common/Icons/Sl/Docking.gif".
                    /// </summary>
                    public static class Sl {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/Icons/Sl");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/Icons/Sl/" + fileName);
                        }
                        
                        public static readonly string Chart_gif = Url("Chart.gif");
                        public static readonly string Docking_gif = Url("Docking.gif");
                        public static readonly string GridView_gif = Url("GridView.gif");
                        public static readonly string Scheduler_gif = Url("Scheduler.gif");
                    }
                    /// <summary>
                    /// Holds ~/Content/Styles/Common/Icons/Suites with the same nine lower-case
                    /// names as the Content.Common copy. sitefinity_png here is a file path string
                    /// and is unrelated to the Styles.Sitefinity theme class.
                    /// </summary>
                    public static class Suites {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/Icons/Suites");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/Icons/Suites/" + fileName);
                        }
                        
                        public static readonly string ajax_png = Url("ajax.png");
                        public static readonly string mvc_png = Url("mvc.png");
                        public static readonly string orm_png = Url("orm.png");
                        public static readonly string rep_png = Url("rep.png");
                        public static readonly string sitefinity_png = Url("sitefinity.png");
                        public static readonly string sl_png = Url("sl.png");
                        public static readonly string test_png = Url("test.png");
                        public static readonly string win_png = Url("win.png");
                        public static readonly string wpf_png = Url("wpf.png");
                    }
                    /// <summary>
                    /// Holds ~/Content/Styles/Common/Icons/Suites_32 with the same twelve
                    /// upper-case names as the Content.Common copy. TFS_png, for example, gives
                    /// ".../Styles/Common/Icons/Suites_32/TFS.png".
                    /// </summary>
                    public static class Suites_32 {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/Icons/Suites_32");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Common/Icons/Suites_32/" + fileName);
                        }
                        
                        public static readonly string AJAX_png = Url("AJAX.png");
                        public static readonly string CMS_png = Url("CMS.png");
                        public static readonly string JustCode_png = Url("JustCode.png");
                        public static readonly string MVC_png = Url("MVC.png");
                        public static readonly string ORM_png = Url("ORM.png");
                        public static readonly string PD_png = Url("PD.png");
                        public static readonly string REP_png = Url("REP.png");
                        public static readonly string SL_png = Url("SL.png");
                        public static readonly string Test_png = Url("Test.png");
                        public static readonly string TFS_png = Url("TFS.png");
                        public static readonly string WinForms_png = Url("WinForms.png");
                        public static readonly string WPF_png = Url("WPF.png");
                    }
                }
            }
            /// <summary>
            /// Holds ~/Content/Styles/DatePicker, with no files of its own and a Descriptions
            /// subfolder. Images.Themes.DatePicker is a different class with a different folder,
            /// despite the shared name.
            /// </summary>
            public static class DatePicker {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/DatePicker");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/DatePicker/" + fileName);
                }
                
                /// <summary>
                /// Holds ~/Content/Styles/DatePicker/Descriptions with nine .html files. Some of
                /// the names, such as AnimationEffects_html and ClientValidation_html, also occur
                /// in other Descriptions classes, each under its own folder.
                /// </summary>
                public static class Descriptions {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/DatePicker/Descriptions");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/DatePicker/Descriptions/" + fileName);
                    }
                    
                    public static readonly string AnimationEffects_html = Url("AnimationEffects.html");
                    public static readonly string ClientSideApi_html = Url("ClientSideApi.html");
                    public static readonly string ClientSideEvents_html = Url("ClientSideEvents.html");
                    public static readonly string ClientValidation_html = Url("ClientValidation.html");
                    public static readonly string DateParsing_html = Url("DateParsing.html");
                    public static readonly string EditTemplate_html = Url("EditTemplate.html");
                    public static readonly string FirstLook_html = Url("FirstLook.html");
                    public static readonly string Globalization_html = Url("Globalization.html");
                    public static readonly string ServerValidation_html = Url("ServerValidation.html");
                }
            }
            /// <summary>
            /// Holds ~/Content/Styles/Default. C# reserves only the lower-case keyword default, so
            /// Default is an ordinary identifier here and needs no @ escape.
            /// </summary>
            public static class Default {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Default");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Default/" + fileName);
                }
                
                /// <summary>
                /// loading_gif here holds the value for "~/Content/Styles/Default/loading.gif". The
                /// field names are identical across the theme classes; only the folder segment
                /// changes.
                /// </summary>
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string treeview_line_png = Url("treeview-line.png");
                public static readonly string treeview_nodes_png = Url("treeview-nodes.png");
            }
            /// <summary>
            /// Holds ~/Content/Styles/Forest with the same four files as Black. For example,
            /// treeview_nodes_png holds the value for "~/Content/Styles/Forest/treeview-nodes.png".
            /// </summary>
            public static class Forest {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Forest");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Forest/" + fileName);
                }
                
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string treeview_line_png = Url("treeview-line.png");
                public static readonly string treeview_nodes_png = Url("treeview-nodes.png");
            }
            /// <summary>
            /// Holds ~/Content/Styles/Grid: no loose files and four subfolders. Inside Grid,
            /// Descriptions means Grid.Descriptions, and Images.Themes.Grid shares nothing with
            /// this class but the name.
            /// </summary>
            public static class Grid {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Grid");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Grid/" + fileName);
                }
                
                /// <summary>
                /// Holds ~/Content/Styles/Grid/Customers with ninety-one .jpg files, each named by
                /// a five-letter upper-case code. Nothing here maps a code held as data to a field.
                /// Code holding such a code should call Customers.Url(code + ".jpg"), which passes
                /// the same path as the matching field.
                /// </summary>
                public static class Customers {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Grid/Customers");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Grid/Customers/" + fileName);
                    }
                    
                    /// <summary>
                    /// Worked example: ALFKI_jpg is Url("ALFKI.jpg"), i.e.
                    /// ProcessVirtualPath("~/Content/Styles/Grid/Customers/ALFKI.jpg").
                    /// Customers.Url("ALFKI" + ".jpg") builds the same argument.
                    /// </summary>
                    public static readonly string ALFKI_jpg = Url("ALFKI.jpg");
                    public static readonly string ANATR_jpg = Url("ANATR.jpg");
                    public static readonly string ANTON_jpg = Url("ANTON.jpg");
                    public static readonly string AROUT_jpg = Url("AROUT.jpg");
                    public static readonly string BERGS_jpg = Url("BERGS.jpg");
                    public static readonly string BLAUS_jpg = Url("BLAUS.jpg");
                    public static readonly string BLONP_jpg = Url("BLONP.jpg");
                    public static readonly string BOLID_jpg = Url("BOLID.jpg");
                    public static readonly string BONAP_jpg = Url("BONAP.jpg");
                    public static readonly string BOTTM_jpg = Url("BOTTM.jpg");
                    public static readonly string BSBEV_jpg = Url("BSBEV.jpg");
                    public static readonly string CACTU_jpg = Url("CACTU.jpg");
                    public static readonly string CENTC_jpg = Url("CENTC.jpg");
                    public static readonly string CHOPS_jpg = Url("CHOPS.jpg");
                    public static readonly string COMMI_jpg = Url("COMMI.jpg");
                    public static readonly string CONSH_jpg = Url("CONSH.jpg");
                    public static readonly string DRACD_jpg = Url("DRACD.jpg");
                    public static readonly string DUMON_jpg = Url("DUMON.jpg");
                    public static readonly string EASTC_jpg = Url("EASTC.jpg");
                    public static readonly string ERNSH_jpg = Url("ERNSH.jpg");
                    public static readonly string FAMIA_jpg = Url("FAMIA.jpg");
                    public static readonly string FISSA_jpg = Url("FISSA.jpg");
                    public static readonly string FOLIG_jpg = Url("FOLIG.jpg");
                    public static readonly string FOLKO_jpg = Url("FOLKO.jpg");
                    public static readonly string FRANK_jpg = Url("FRANK.jpg");
                    public static readonly string FRANR_jpg = Url("FRANR.jpg");
                    public static readonly string FRANS_jpg = Url("FRANS.jpg");
                    public static readonly string FURIB_jpg = Url("FURIB.jpg");
                    public static readonly string GALED_jpg = Url("GALED.jpg");
                    public static readonly string GODOS_jpg = Url("GODOS.jpg");
                    public static readonly string GOURL_jpg = Url("GOURL.jpg");
                    public static readonly string GREAL_jpg = Url("GREAL.jpg");
                    public static readonly string GROSR_jpg = Url("GROSR.jpg");
                    public static readonly string HANAR_jpg = Url("HANAR.jpg");
                    public static readonly string HILAA_jpg = Url("HILAA.jpg");
                    public static readonly string HUNGC_jpg = Url("HUNGC.jpg");
                    public static readonly string HUNGO_jpg = Url("HUNGO.jpg");
                    public static readonly string ISLAT_jpg = Url("ISLAT.jpg");
                    public static readonly string KOENE_jpg = Url("KOENE.jpg");
                    public static readonly string LACOR_jpg = Url("LACOR.jpg");
                    public static readonly string LAMAI_jpg = Url("LAMAI.jpg");
                    public static readonly string LAUGB_jpg = Url("LAUGB.jpg");
                    public static readonly string LAZYK_jpg = Url("LAZYK.jpg");
                    public static readonly string LEHMS_jpg = Url("LEHMS.jpg");
                    public static readonly string LETSS_jpg = Url("LETSS.jpg");
                    /// <summary>
                    /// The fields run in alphabetical order of code. That order is also the order
                    /// in which they are initialized, and it has no effect on their values.
                    /// </summary>
                    public static readonly string LILAS_jpg = Url("LILAS.jpg");
                    public static readonly string LINOD_jpg = Url("LINOD.jpg");
                    public static readonly string LONEP_jpg = Url("LONEP.jpg");
                    public static readonly string MAGAA_jpg = Url("MAGAA.jpg");
                    public static readonly string MAISD_jpg = Url("MAISD.jpg");
                    public static readonly string MEREP_jpg = Url("MEREP.jpg");
                    public static readonly string MORGK_jpg = Url("MORGK.jpg");
                    public static readonly string NORTS_jpg = Url("NORTS.jpg");
                    public static readonly string OCEAN_jpg = Url("OCEAN.jpg");
                    public static readonly string OLDWO_jpg = Url("OLDWO.jpg");
                    public static readonly string OTTIK_jpg = Url("OTTIK.jpg");
                    public static readonly string PARIS_jpg = Url("PARIS.jpg");
                    public static readonly string PERIC_jpg = Url("PERIC.jpg");
                    public static readonly string PICCO_jpg = Url("PICCO.jpg");
                    public static readonly string PRINI_jpg = Url("PRINI.jpg");
                    public static readonly string QUEDE_jpg = Url("QUEDE.jpg");
                    public static readonly string QUEEN_jpg = Url("QUEEN.jpg");
                    public static readonly string QUICK_jpg = Url("QUICK.jpg");
                    public static readonly string RANCH_jpg = Url("RANCH.jpg");
                    public static readonly string RATTC_jpg = Url("RATTC.jpg");
                    public static readonly string REGGC_jpg = Url("REGGC.jpg");
                    public static readonly string RICAR_jpg = Url("RICAR.jpg");
                    public static readonly string RICSU_jpg = Url("RICSU.jpg");
                    public static readonly string ROMEY_jpg = Url("ROMEY.jpg");
                    public static readonly string SANTG_jpg = Url("SANTG.jpg");
                    public static readonly string SAVEA_jpg = Url("SAVEA.jpg");
                    public static readonly string SEVES_jpg = Url("SEVES.jpg");
                    public static readonly string SIMOB_jpg = Url("SIMOB.jpg");
                    public static readonly string SPECD_jpg = Url("SPECD.jpg");
                    public static readonly string SPLIR_jpg = Url("SPLIR.jpg");
                    public static readonly string SUPRD_jpg = Url("SUPRD.jpg");
                    public static readonly string THEBI_jpg = Url("THEBI.jpg");
                    public static readonly string THECR_jpg = Url("THECR.jpg");
                    public static readonly string TOMSP_jpg = Url("TOMSP.jpg");
                    public static readonly string TORTU_jpg = Url("TORTU.jpg");
                    public static readonly string TRADH_jpg = Url("TRADH.jpg");
                    public static readonly string TRAIH_jpg = Url("TRAIH.jpg");
                    public static readonly string VAFFE_jpg = Url("VAFFE.jpg");
                    public static readonly string VICTE_jpg = Url("VICTE.jpg");
                    public static readonly string VINET_jpg = Url("VINET.jpg");
                    public static readonly string WANDK_jpg = Url("WANDK.jpg");
                    public static readonly string WARTH_jpg = Url("WARTH.jpg");
                    public static readonly string WELLI_jpg = Url("WELLI.jpg");
                    public static readonly string WHITC_jpg = Url("WHITC.jpg");
                    public static readonly string WILMK_jpg = Url("WILMK.jpg");
                    /// <summary>
                    /// The last field; adding a file to the folder needs a new line here or a call
                    /// to Customers.Url with its name, since nothing scans the folder.
                    /// </summary>
                    public static readonly string WOLZA_jpg = Url("WOLZA.jpg");
                }
                /// <summary>
                /// Holds ~/Content/Styles/Grid/Descriptions with twenty-seven .html files, the
                /// largest Descriptions class in the tree. Each field names one page, e.g.
                /// Paging_html gives ".../Grid/Descriptions/Paging.html".
                /// </summary>
                public static class Descriptions {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Grid/Descriptions");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Grid/Descriptions/" + fileName);
                    }
                    
                    public static readonly string AjaxBinding_html = Url("AjaxBinding.html");
                    public static readonly string AutoGenerateColumns_html = Url("AutoGenerateColumns.html");
                    public static readonly string CheckBoxesAjax_html = Url("CheckBoxesAjax.html");
                    public static readonly string CheckBoxesServerSide_html = Url("CheckBoxesServerSide.html");
                    public static readonly string ClientSideEvents_html = Url("ClientSideEvents.html");
                    public static readonly string CustomBinding_html = Url("CustomBinding.html");
                    public static readonly string CustomCommand_html = Url("CustomCommand.html");
                    public static readonly string CustomFormatting_html = Url("CustomFormatting.html");
                    public static readonly string CustomRoute_html = Url("CustomRoute.html");
                    public static readonly string DisplayAndEditTemplates_html = Url("DisplayAndEditTemplates.html");
                    public static readonly string EditingAjax_html = Url("EditingAjax.html");
                    public static readonly string EditingServerSide_html = Url("EditingServerSide.html");
                    public static readonly string EditingWebService_html = Url("EditingWebService.html");
                    /// <summary>
                    /// ExternalServiceTwitter_html names a page in this folder. It is separate from
                    /// the ExternalServiceTwitter class below, which has its own folder holding one
                    /// image.
                    /// </summary>
                    public static readonly string ExternalServiceTwitter_html = Url("ExternalServiceTwitter.html");
                    public static readonly string Filtering_html = Url("Filtering.html");
                    public static readonly string FirstLook_html = Url("FirstLook.html");
                    public static readonly string Grouping_html = Url("Grouping.html");
                    public static readonly string Localization_html = Url("Localization.html");
                    public static readonly string Paging_html = Url("Paging.html");
                    public static readonly string RtlSupport_html = Url("RtlSupport.html");
                    public static readonly string SelectionClientSide_html = Url("SelectionClientSide.html");
                    public static readonly string SelectionServerSide_html = Url("SelectionServerSide.html");
                    public static readonly string ServerBinding_html = Url("ServerBinding.html");
                    public static readonly string Sorting_html = Url("Sorting.html");
                    public static readonly string TemplatesClientSide_html = Url("TemplatesClientSide.html");
                    public static readonly string TemplatesServerSide_html = Url("TemplatesServerSide.html");
                    public static readonly string WebService_html = Url("WebService.html");
                }
                /// <summary>
                /// Holds ~/Content/Styles/Grid/ExternalServiceFacebook with four images and one
                /// .htm file. The .htm field is built the same way as the images, so
                /// xd_receiver_htm is a path string like the others and carries no file content.
                /// </summary>
                public static class ExternalServiceFacebook {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Grid/ExternalServiceFacebook");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Grid/ExternalServiceFacebook/" + fileName);
                    }
                    
                    /// <summary>
                    /// background_png here holds ".../ExternalServiceFacebook/background.png",
                    /// distinct from Styles.Images.background_jpg and
                    /// Styles.Images.background_repeat_png.
                    /// </summary>
                    public static readonly string background_png = Url("background.png");
                    public static readonly string fb_connect_png = Url("fb_connect.png");
                    public static readonly string fb_silhouette_png = Url("fb_silhouette.png");
                    public static readonly string loading_gif = Url("loading.gif");
                    public static readonly string xd_receiver_htm = Url("xd_receiver.htm");
                }
                /// <summary>
                /// Holds ~/Content/Styles/Grid/ExternalServiceTwitter with a single file.
                /// twitter_logo_png comes from "twitter-logo.png", with the hyphen turned into an
                /// underscore.
                /// </summary>
                public static class ExternalServiceTwitter {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Grid/ExternalServiceTwitter");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Grid/ExternalServiceTwitter/" + fileName);
                    }
                    
                    public static readonly string twitter_logo_png = Url("twitter-logo.png");
                }
            }
            /// <summary>
            /// Holds ~/Content/Styles/Hay, a theme folder with the same four files as Black.
            /// treeview_line_png here gives "~/Content/Styles/Hay/treeview-line.png".
            /// </summary>
            public static class Hay {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Hay");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Hay/" + fileName);
                }
                
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string treeview_line_png = Url("treeview-line.png");
                public static readonly string treeview_nodes_png = Url("treeview-nodes.png");
            }
            public static class Images {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/" + fileName);
                }
                
                public static readonly string background_repeat_png = Url("background-repeat.png");
                /// <summary>
                /// background_repeat_png and background_jpg are different files despite the shared
                /// stem, and both the suffix and the extension show in the field names.
                /// </summary>
                public static readonly string background_jpg = Url("background.jpg");
                public static readonly string logos_png = Url("logos.png");
                public static readonly string product_first_glance_jpg = Url("product-first-glance.jpg");
                /// <summary>
                /// sprite_png appears again here, in yet another folder:
                /// "~/Content/Styles/Images/sprite.png". suitesSprite_png keeps its camel case from
                /// "suitesSprite.png".
                /// </summary>
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string suitesSprite_png = Url("suitesSprite.png");
                /// <summary>
                /// Holds ~/Content/Styles/Images/Themes: no loose files and eight widget
                /// subfolders, Calendar through TreeView. Each subfolder lists the same fourteen
                /// names, one per theme, so Menu.Vista_png and Grid.Vista_png are parallel images
                /// for different widgets.
                /// </summary>
                public static class Themes {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes");
                    }
                    
                    /// <summary>
                    /// As elsewhere, Url(fileName) can reach a file in this folder itself, though
                    /// no fields are listed at this level.
                    /// </summary>
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/" + fileName);
                    }
                    
                    /// <summary>
                    /// Holds ~/Content/Styles/Images/Themes/Calendar. Within Styles.Images.Themes
                    /// an unqualified Calendar means this class; from code directly inside Styles
                    /// it means Styles.Calendar.
                    /// </summary>
                    public static class Calendar {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/Calendar");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/Calendar/" + fileName);
                        }
                        
                        /// <summary>
                        /// Fourteen fields, one per theme name. Black_png holds the value for
                        /// "~/Content/Styles/Images/Themes/Calendar/Black.png". A theme chosen at
                        /// run time can use Url(theme + ".png") instead.
                        /// </summary>
                        public static readonly string Black_png = Url("Black.png");
                        public static readonly string Default_png = Url("Default.png");
                        public static readonly string Forest_png = Url("Forest.png");
                        public static readonly string Hay_png = Url("Hay.png");
                        public static readonly string Office2007_png = Url("Office2007.png");
                        public static readonly string Outlook_png = Url("Outlook.png");
                        public static readonly string Simple_png = Url("Simple.png");
                        public static readonly string Sitefinity_png = Url("Sitefinity.png");
                        public static readonly string Sunset_png = Url("Sunset.png");
                        public static readonly string Telerik_png = Url("Telerik.png");
                        public static readonly string Vista_png = Url("Vista.png");
                        public static readonly string Web20_png = Url("Web20.png");
                        public static readonly string WebBlue_png = Url("WebBlue.png");
                        public static readonly string Windows7_png = Url("Windows7.png");
                    }
                    /// <summary>
                    /// Holds ~/Content/Styles/Images/Themes/DatePicker, with the same fourteen
                    /// theme images as its siblings. Office2007_png here gives
                    /// ".../Themes/DatePicker/Office2007.png".
                    /// </summary>
                    public static class DatePicker {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/DatePicker");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/DatePicker/" + fileName);
                        }
                        
                        public static readonly string Black_png = Url("Black.png");
                        public static readonly string Default_png = Url("Default.png");
                        public static readonly string Forest_png = Url("Forest.png");
                        public static readonly string Hay_png = Url("Hay.png");
                        public static readonly string Office2007_png = Url("Office2007.png");
                        public static readonly string Outlook_png = Url("Outlook.png");
                        public static readonly string Simple_png = Url("Simple.png");
                        public static readonly string Sitefinity_png = Url("Sitefinity.png");
                        public static readonly string Sunset_png = Url("Sunset.png");
                        public static readonly string Telerik_png = Url("Telerik.png");
                        public static readonly string Vista_png = Url("Vista.png");
                        public static readonly string Web20_png = Url("Web20.png");
                        public static readonly string WebBlue_png = Url("WebBlue.png");
                        public static readonly string Windows7_png = Url("Windows7.png");
                    }
                    /// <summary>
                    /// Holds ~/Content/Styles/Images/Themes/Grid. Inside Themes, Grid refers to
                    /// this class; Styles.Grid, with its Customers and Descriptions folders, must
                    /// be written in full from here.
                    /// </summary>
                    public static class Grid {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/Grid");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/Grid/" + fileName);
                        }
                        
                        /// <summary>
                        /// Same fourteen names as the sibling classes. For example, Sunset_png
                        /// resolves via this class's Url to ".../Themes/Grid/Sunset.png".
                        /// </summary>
                        public static readonly string Black_png = Url("Black.png");
                        public static readonly string Default_png = Url("Default.png");
                        public static readonly string Forest_png = Url("Forest.png");
                        public static readonly string Hay_png = Url("Hay.png");
                        public static readonly string Office2007_png = Url("Office2007.png");
                        public static readonly string Outlook_png = Url("Outlook.png");
                        public static readonly string Simple_png = Url("Simple.png");
                        public static readonly string Sitefinity_png = Url("Sitefinity.png");
                        public static readonly string Sunset_png = Url("Sunset.png");
                        public static readonly string Telerik_png = Url("Telerik.png");
                        public static readonly string Vista_png = Url("Vista.png");
                        public static readonly string Web20_png = Url("Web20.png");
                        public static readonly string WebBlue_png = Url("WebBlue.png");
                        public static readonly string Windows7_png = Url("Windows7.png");
                    }
                    /// <summary>
                    /// Holds ~/Content/Styles/Images/Themes/Menu, distinct from Styles.Menu, which
                    /// has only Descriptions. Windows7_png here gives
                    /// ".../Themes/Menu/Windows7.png".
                    /// </summary>
                    public static class Menu {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/Menu");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/Menu/" + fileName);
                        }
                        
                        public static readonly string Black_png = Url("Black.png");
                        public static readonly string Default_png = Url("Default.png");
                        public static readonly string Forest_png = Url("Forest.png");
                        public static readonly string Hay_png = Url("Hay.png");
                        public static readonly string Office2007_png = Url("Office2007.png");
                        public static readonly string Outlook_png = Url("Outlook.png");
                        public static readonly string Simple_png = Url("Simple.png");
                        public static readonly string Sitefinity_png = Url("Sitefinity.png");
                        public static readonly string Sunset_png = Url("Sunset.png");
                        public static readonly string Telerik_png = Url("Telerik.png");
                        public static readonly string Vista_png = Url("Vista.png");
                        public static readonly string Web20_png = Url("Web20.png");
                        public static readonly string WebBlue_png = Url("WebBlue.png");
                        public static readonly string Windows7_png = Url("Windows7.png");
                    }
                    /// <summary>
                    /// Holds ~/Content/Styles/Images/Themes/NumericTextBox, one of the eight
                    /// parallel widget folders. Web20_png gives
                    /// ".../Themes/NumericTextBox/Web20.png".
                    /// </summary>
                    public static class NumericTextBox {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/NumericTextBox");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/NumericTextBox/" + fileName);
                        }
                        
                        public static readonly string Black_png = Url("Black.png");
                        public static readonly string Default_png = Url("Default.png");
                        public static readonly string Forest_png = Url("Forest.png");
                        public static readonly string Hay_png = Url("Hay.png");
                        public static readonly string Office2007_png = Url("Office2007.png");
                        public static readonly string Outlook_png = Url("Outlook.png");
                        public static readonly string Simple_png = Url("Simple.png");
                        public static readonly string Sitefinity_png = Url("Sitefinity.png");
                        public static readonly string Sunset_png = Url("Sunset.png");
                        public static readonly string Telerik_png = Url("Telerik.png");
                        public static readonly string Vista_png = Url("Vista.png");
                        public static readonly string Web20_png = Url("Web20.png");
                        public static readonly string WebBlue_png = Url("WebBlue.png");
                        public static readonly string Windows7_png = Url("Windows7.png");
                    }
                    /// <summary>
                    /// Holds ~/Content/Styles/Images/Themes/PanelBar, separate from Styles.PanelBar
                    /// with its FirstLook and Templates folders. Hay_png here gives
                    /// ".../Themes/PanelBar/Hay.png".
                    /// </summary>
                    public static class PanelBar {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/PanelBar");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/PanelBar/" + fileName);
                        }
                        
                        public static readonly string Black_png = Url("Black.png");
                        public static readonly string Default_png = Url("Default.png");
                        public static readonly string Forest_png = Url("Forest.png");
                        public static readonly string Hay_png = Url("Hay.png");
                        public static readonly string Office2007_png = Url("Office2007.png");
                        public static readonly string Outlook_png = Url("Outlook.png");
                        public static readonly string Simple_png = Url("Simple.png");
                        public static readonly string Sitefinity_png = Url("Sitefinity.png");
                        public static readonly string Sunset_png = Url("Sunset.png");
                        public static readonly string Telerik_png = Url("Telerik.png");
                        public static readonly string Vista_png = Url("Vista.png");
                        public static readonly string Web20_png = Url("Web20.png");
                        public static readonly string WebBlue_png = Url("WebBlue.png");
                        public static readonly string Windows7_png = Url("Windows7.png");
                    }
                    /// <summary>
                    /// Holds ~/Content/Styles/Images/Themes/TabStrip. Simple_png gives
                    /// ".../Themes/TabStrip/Simple.png", while Styles.Simple is a theme folder with
                    /// different files.
                    /// </summary>
                    public static class TabStrip {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/TabStrip");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/TabStrip/" + fileName);
                        }
                        
                        public static readonly string Black_png = Url("Black.png");
                        public static readonly string Default_png = Url("Default.png");
                        public static readonly string Forest_png = Url("Forest.png");
                        public static readonly string Hay_png = Url("Hay.png");
                        public static readonly string Office2007_png = Url("Office2007.png");
                        public static readonly string Outlook_png = Url("Outlook.png");
                        public static readonly string Simple_png = Url("Simple.png");
                        public static readonly string Sitefinity_png = Url("Sitefinity.png");
                        public static readonly string Sunset_png = Url("Sunset.png");
                        public static readonly string Telerik_png = Url("Telerik.png");
                        public static readonly string Vista_png = Url("Vista.png");
                        public static readonly string Web20_png = Url("Web20.png");
                        public static readonly string WebBlue_png = Url("WebBlue.png");
                        public static readonly string Windows7_png = Url("Windows7.png");
                    }
                    /// <summary>
                    /// Holds ~/Content/Styles/Images/Themes/TreeView, the last of the eight widget
                    /// folders. WebBlue_png gives ".../Themes/TreeView/WebBlue.png".
                    /// </summary>
                    public static class TreeView {
                        public static string Url() {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/TreeView");
                        }
                        
                        public static string Url(string fileName) {
                            return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Images/Themes/TreeView/" + fileName);
                        }
                        
                        public static readonly string Black_png = Url("Black.png");
                        public static readonly string Default_png = Url("Default.png");
                        public static readonly string Forest_png = Url("Forest.png");
                        public static readonly string Hay_png = Url("Hay.png");
                        public static readonly string Office2007_png = Url("Office2007.png");
                        public static readonly string Outlook_png = Url("Outlook.png");
                        public static readonly string Simple_png = Url("Simple.png");
                        public static readonly string Sitefinity_png = Url("Sitefinity.png");
                        public static readonly string Sunset_png = Url("Sunset.png");
                        public static readonly string Telerik_png = Url("Telerik.png");
                        public static readonly string Vista_png = Url("Vista.png");
                        public static readonly string Web20_png = Url("Web20.png");
                        public static readonly string WebBlue_png = Url("WebBlue.png");
                        public static readonly string Windows7_png = Url("Windows7.png");
                    }
                }
            }
            /// <summary>
            /// Holds ~/Content/Styles/Menu with no files of its own and only a Descriptions
            /// subfolder.
            /// </summary>
            public static class Menu {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Menu");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Menu/" + fileName);
                }
                
                /// <summary>
                /// Holds ~/Content/Styles/Menu/Descriptions with ten .html files. Orientation_html
                /// occurs only here; SiteMapBinding_html and Sprites_html also appear under
                /// PanelBar and TabStrip with their own paths.
                /// </summary>
                public static class Descriptions {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Menu/Descriptions");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Menu/Descriptions/" + fileName);
                    }
                    
                    public static readonly string AnimationEffects_html = Url("AnimationEffects.html");
                    public static readonly string ClientSideApi_html = Url("ClientSideApi.html");
                    public static readonly string ClientSideEvents_html = Url("ClientSideEvents.html");
                    public static readonly string DataBindingToModel_html = Url("DataBindingToModel.html");
                    public static readonly string FirstLook_html = Url("FirstLook.html");
                    public static readonly string Orientation_html = Url("Orientation.html");
                    public static readonly string RtlSupport_html = Url("RtlSupport.html");
                    public static readonly string SiteMapBinding_html = Url("SiteMapBinding.html");
                    public static readonly string Sprites_html = Url("Sprites.html");
                    public static readonly string Templates_html = Url("Templates.html");
                }
            }
            /// <summary>
            /// Holds ~/Content/Styles/NumericTextBox, which like Menu holds only a Descriptions
            /// subfolder.
            /// </summary>
            public static class NumericTextBox {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/NumericTextBox");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/NumericTextBox/" + fileName);
                }
                
                /// <summary>
                /// Holds ~/Content/Styles/NumericTextBox/Descriptions with seven .html files.
                /// ServerValidation_html here gives
                /// ".../NumericTextBox/Descriptions/ServerValidation.html".
                /// </summary>
                public static class Descriptions {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/NumericTextBox/Descriptions");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/NumericTextBox/Descriptions/" + fileName);
                    }
                    
                    public static readonly string ClientSideApi_html = Url("ClientSideApi.html");
                    public static readonly string ClientSideEvents_html = Url("ClientSideEvents.html");
                    public static readonly string ClientValidation_html = Url("ClientValidation.html");
                    public static readonly string EditTemplate_html = Url("EditTemplate.html");
                    public static readonly string FirstLook_html = Url("FirstLook.html");
                    public static readonly string Globalization_html = Url("Globalization.html");
                    public static readonly string ServerValidation_html = Url("ServerValidation.html");
                }
            }
            /// <summary>
            /// Holds ~/Content/Styles/Office2007, a theme folder. The digits stay in the class name
            /// and the path literal, and loading_gif gives
            /// "~/Content/Styles/Office2007/loading.gif".
            /// </summary>
            public static class Office2007 {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Office2007");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Office2007/" + fileName);
                }
                
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string treeview_line_png = Url("treeview-line.png");
                public static readonly string treeview_nodes_png = Url("treeview-nodes.png");
            }
            /// <summary>
            /// Holds ~/Content/Styles/Outlook, a theme folder with the same four files as Black.
            /// </summary>
            public static class Outlook {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Outlook");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Outlook/" + fileName);
                }
                
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string treeview_line_png = Url("treeview-line.png");
                public static readonly string treeview_nodes_png = Url("treeview-nodes.png");
            }
            /// <summary>
            /// Holds ~/Content/Styles/PanelBar with three subfolders: Descriptions, FirstLook and
            /// Templates. Styles.TreeView has a FirstLook class as well, and the two lists match by
            /// name but resolve to different folders.
            /// </summary>
            public static class PanelBar {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/PanelBar");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/PanelBar/" + fileName);
                }
                
                /// <summary>
                /// Holds ~/Content/Styles/PanelBar/Descriptions with ten .html files.
                /// AjaxLoading_html here gives ".../PanelBar/Descriptions/AjaxLoading.html".
                /// </summary>
                public static class Descriptions {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/PanelBar/Descriptions");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/PanelBar/Descriptions/" + fileName);
                    }
                    
                    public static readonly string AjaxLoading_html = Url("AjaxLoading.html");
                    public static readonly string AnimationEffects_html = Url("AnimationEffects.html");
                    public static readonly string ClientSideApi_html = Url("ClientSideApi.html");
                    public static readonly string ClientSideEvents_html = Url("ClientSideEvents.html");
                    public static readonly string DataBindingToModel_html = Url("DataBindingToModel.html");
                    public static readonly string FirstLook_html = Url("FirstLook.html");
                    public static readonly string RtlSupport_html = Url("RtlSupport.html");
                    public static readonly string SiteMapBinding_html = Url("SiteMapBinding.html");
                    public static readonly string Sprites_html = Url("Sprites.html");
                    public static readonly string Templates_html = Url("Templates.html");
                }
                /// <summary>
                /// Holds ~/Content/Styles/PanelBar/FirstLook with sixteen .gif files. The names
                /// keep their original case, e.g. mailfolder_gif with a lower-case f next to
                /// mailInbox_gif, so each reference must be typed as listed.
                /// </summary>
                public static class FirstLook {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/PanelBar/FirstLook");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/PanelBar/FirstLook/" + fileName);
                    }
                    
                    /// <summary>
                    /// contacts_gif here gives ".../PanelBar/FirstLook/contacts.gif";
                    /// TreeView.FirstLook.contacts_gif names a file of the same name under
                    /// TreeView.
                    /// </summary>
                    public static readonly string contacts_gif = Url("contacts.gif");
                    public static readonly string contactsItems_gif = Url("contactsItems.gif");
                    public static readonly string foldersList_gif = Url("foldersList.gif");
                    public static readonly string mail_gif = Url("mail.gif");
                    public static readonly string mailDeletedItems_gif = Url("mailDeletedItems.gif");
                    public static readonly string mailfolder_gif = Url("mailfolder.gif");
                    public static readonly string mailInbox_gif = Url("mailInbox.gif");
                    public static readonly string mailItems_gif = Url("mailItems.gif");
                    public static readonly string mailOutbox_gif = Url("mailOutbox.gif");
                    public static readonly string mailPersonalFolders_gif = Url("mailPersonalFolders.gif");
                    public static readonly string mailSearch_gif = Url("mailSearch.gif");
                    public static readonly string mailSent_gif = Url("mailSent.gif");
                    public static readonly string notes_gif = Url("notes.gif");
                    public static readonly string notesItems_gif = Url("notesItems.gif");
                    public static readonly string tasks_gif = Url("tasks.gif");
                    public static readonly string tasksItems_gif = Url("tasksItems.gif");
                }
                /// <summary>
                /// Holds ~/Content/Styles/PanelBar/Templates with five .gif files.
                /// How_to_find_us_gif comes from "How-to-find-us.gif", with each hyphen turned into
                /// an underscore.
                /// </summary>
                public static class Templates {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/PanelBar/Templates");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/PanelBar/Templates/" + fileName);
                    }
                    
                    public static readonly string digitalCamera_gif = Url("digitalCamera.gif");
                    public static readonly string exposure_gif = Url("exposure.gif");
                    public static readonly string How_to_find_us_gif = Url("How-to-find-us.gif");
                    public static readonly string slr_gif = Url("slr.gif");
                    public static readonly string Testimonials_gif = Url("Testimonials.gif");
                }
            }
            /// <summary>
            /// Holds ~/Content/Styles/Simple, a theme folder with the four standard files.
            /// </summary>
            public static class Simple {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Simple");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Simple/" + fileName);
                }
                
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string treeview_line_png = Url("treeview-line.png");
                public static readonly string treeview_nodes_png = Url("treeview-nodes.png");
            }
            /// <summary>
            /// Holds ~/Content/Styles/Sitefinity, a theme folder. Its sprite_png gives
            /// "~/Content/Styles/Sitefinity/sprite.png", separate from the suites icon
            /// sitefinity_png.
            /// </summary>
            public static class Sitefinity {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Sitefinity");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Sitefinity/" + fileName);
                }
                
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string treeview_line_png = Url("treeview-line.png");
                public static readonly string treeview_nodes_png = Url("treeview-nodes.png");
            }
            /// <summary>
            /// Holds ~/Content/Styles/Sunset, a theme folder with the four standard files.
            /// </summary>
            public static class Sunset {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Sunset");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Sunset/" + fileName);
                }
                
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string treeview_line_png = Url("treeview-line.png");
                public static readonly string treeview_nodes_png = Url("treeview-nodes.png");
            }
            /// <summary>
            /// Holds ~/Content/Styles/TabStrip with only a Descriptions subfolder. Unlike PanelBar
            /// it has no FirstLook or Templates class.
            /// </summary>
            public static class TabStrip {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/TabStrip");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/TabStrip/" + fileName);
                }
                
                /// <summary>
                /// Holds ~/Content/Styles/TabStrip/Descriptions with nine .html files. It has no
                /// Templates_html field, unlike the Menu, PanelBar and TreeView Descriptions
                /// classes, so TabStrip.Descriptions.Templates_html does not compile.
                /// </summary>
                public static class Descriptions {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/TabStrip/Descriptions");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/TabStrip/Descriptions/" + fileName);
                    }
                    
                    public static readonly string AjaxLoading_html = Url("AjaxLoading.html");
                    public static readonly string AnimationEffects_html = Url("AnimationEffects.html");
                    public static readonly string ClientSideApi_html = Url("ClientSideApi.html");
                    public static readonly string ClientSideEvents_html = Url("ClientSideEvents.html");
                    public static readonly string DataBindingToModel_html = Url("DataBindingToModel.html");
                    public static readonly string FirstLook_html = Url("FirstLook.html");
                    public static readonly string RtlSupport_html = Url("RtlSupport.html");
                    public static readonly string SiteMapBinding_html = Url("SiteMapBinding.html");
                    public static readonly string Sprites_html = Url("Sprites.html");
                }
            }
            /// <summary>
            /// Holds ~/Content/Styles/Telerik, a theme folder whose name matches one of the
            /// fourteen theme image names. Telerik.sprite_png gives
            /// "~/Content/Styles/Telerik/sprite.png".
            /// </summary>
            public static class Telerik {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Telerik");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Telerik/" + fileName);
                }
                
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string treeview_line_png = Url("treeview-line.png");
                public static readonly string treeview_nodes_png = Url("treeview-nodes.png");
            }
            /// <summary>
            /// Holds ~/Content/Styles/TreeView with three subfolders: Common, Descriptions and
            /// FirstLook.
            /// </summary>
            public static class TreeView {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/TreeView");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/TreeView/" + fileName);
                }
                
                /// <summary>
                /// Holds ~/Content/Styles/TreeView/Common with three images. Inside TreeView an
                /// unqualified Common means this class, so Common.Url() written there gives the
                /// TreeView/Common folder rather than Styles/Common.
                /// </summary>
                public static class Common {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/TreeView/Common");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/TreeView/Common/" + fileName);
                    }
                    
                    /// <summary>
                    /// folder_png here gives ".../TreeView/Common/folder.png". Both Icons classes
                    /// also have a folder_png field, each under its own path.
                    /// </summary>
                    public static readonly string contact_png = Url("contact.png");
                    public static readonly string file_png = Url("file.png");
                    public static readonly string folder_png = Url("folder.png");
                }
                /// <summary>
                /// Holds ~/Content/Styles/TreeView/Descriptions with ten .html files.
                /// CheckBoxSupport_html, ClientSideBinding_html and DragAndDrop_html occur only
                /// here.
                /// </summary>
                public static class Descriptions {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/TreeView/Descriptions");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/TreeView/Descriptions/" + fileName);
                    }
                    
                    public static readonly string AjaxLoading_html = Url("AjaxLoading.html");
                    public static readonly string AnimationEffects_html = Url("AnimationEffects.html");
                    public static readonly string CheckBoxSupport_html = Url("CheckBoxSupport.html");
                    public static readonly string ClientSideBinding_html = Url("ClientSideBinding.html");
                    public static readonly string ClientSideEvents_html = Url("ClientSideEvents.html");
                    public static readonly string DataBindingToModel_html = Url("DataBindingToModel.html");
                    public static readonly string DragAndDrop_html = Url("DragAndDrop.html");
                    public static readonly string FirstLook_html = Url("FirstLook.html");
                    public static readonly string SiteMapBinding_html = Url("SiteMapBinding.html");
                    public static readonly string Templates_html = Url("Templates.html");
                }
                /// <summary>
                /// Holds ~/Content/Styles/TreeView/FirstLook with the same sixteen names as
                /// PanelBar.FirstLook. Only the folder literal differs, so mail_gif here gives
                /// ".../TreeView/FirstLook/mail.gif".
                /// </summary>
                public static class FirstLook {
                    public static string Url() {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/TreeView/FirstLook");
                    }
                    
                    public static string Url(string fileName) {
                        return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/TreeView/FirstLook/" + fileName);
                    }
                    
                    public static readonly string contacts_gif = Url("contacts.gif");
                    public static readonly string contactsItems_gif = Url("contactsItems.gif");
                    public static readonly string foldersList_gif = Url("foldersList.gif");
                    public static readonly string mail_gif = Url("mail.gif");
                    public static readonly string mailDeletedItems_gif = Url("mailDeletedItems.gif");
                    public static readonly string mailfolder_gif = Url("mailfolder.gif");
                    public static readonly string mailInbox_gif = Url("mailInbox.gif");
                    public static readonly string mailItems_gif = Url("mailItems.gif");
                    public static readonly string mailOutbox_gif = Url("mailOutbox.gif");
                    public static readonly string mailPersonalFolders_gif = Url("mailPersonalFolders.gif");
                    public static readonly string mailSearch_gif = Url("mailSearch.gif");
                    public static readonly string mailSent_gif = Url("mailSent.gif");
                    public static readonly string notes_gif = Url("notes.gif");
                    public static readonly string notesItems_gif = Url("notesItems.gif");
                    public static readonly string tasks_gif = Url("tasks.gif");
                    public static readonly string tasksItems_gif = Url("tasksItems.gif");
                }
            }
            /// <summary>
            /// Holds ~/Content/Styles/Vista, a theme folder that lists only two files. There is no
            /// treeview_line_png or treeview_nodes_png field here, so code that treats every theme
            /// class alike must not assume those members.
            /// </summary>
            public static class Vista {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Vista");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Vista/" + fileName);
                }
                
                /// <summary>
                /// loading_gif gives "~/Content/Styles/Vista/loading.gif", and sprite_png gives
                /// ".../Vista/sprite.png".
                /// </summary>
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
            }
            /// <summary>
            /// Holds ~/Content/Styles/Web20, a theme folder with the four standard files. The
            /// digits stay in both the class name and the path literal.
            /// </summary>
            public static class Web20 {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Web20");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Web20/" + fileName);
                }
                
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string treeview_line_png = Url("treeview-line.png");
                public static readonly string treeview_nodes_png = Url("treeview-nodes.png");
            }
            /// <summary>
            /// Holds ~/Content/Styles/WebBlue, a theme folder with the four standard files.
            /// </summary>
            public static class WebBlue {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/WebBlue");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/WebBlue/" + fileName);
                }
                
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
                public static readonly string treeview_line_png = Url("treeview-line.png");
                public static readonly string treeview_nodes_png = Url("treeview-nodes.png");
            }
            /// <summary>
            /// Holds ~/Content/Styles/Windows7, which, like Vista, lists only loading_gif and
            /// sprite_png.
            /// </summary>
            public static class Windows7 {
                public static string Url() {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Windows7");
                }
                
                public static string Url(string fileName) {
                    return T4MVCHelpers.ProcessVirtualPath("~/Content/Styles/Windows7/" + fileName);
                }
                
                public static readonly string loading_gif = Url("loading.gif");
                public static readonly string sprite_png = Url("sprite.png");
            }
        }
        /// <summary>
        /// Holds ~/Content/Themes with two stylesheets. It is a top-level folder, separate from
        /// Styles.Images.Themes, and the two share only the class name.
        /// </summary>
        public static class Themes {
            public static string Url() {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes");
            }
            
            public static string Url(string fileName) {
                return T4MVCHelpers.ProcessVirtualPath("~/Content/Themes/" + fileName);
            }
            
            /// <summary>
            /// combinedStyles_css gives "~/Content/Themes/combinedStyles.css". Site_css here and
            /// Styles.Site_css have the same field name but point into different folders.
            /// </summary>
            public static readonly string combinedStyles_css = Url("combinedStyles.css");
            public static readonly string Site_css = Url("Site.css");
        }
    }
}

#pragma warning restore 1591
