/*
 * Sets up the Windows Phone application and its root frame. The constructor registers the
 * unhandled-exception handler, loads the XAML, and builds the frame. When a debugger is attached,
 * it also turns on the frame-rate counter and disables idle detection. The frame does not become
 * the RootVisual until its first navigation finishes, through a Navigated handler that runs once
 * and then removes itself. Navigation failures and unhandled exceptions only break into the
 * debugger when one is attached. The lifecycle handlers have empty bodies.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace 音乐网址导航集
{
    public partial class App : Application
    {
        /// <summary>
        /// 提供对 Phone 应用程序的根框架的轻松访问。
        /// </summary>
        /// <returns>Phone 应用程序的根框架。</returns>
        public PhoneApplicationFrame RootFrame { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public App()
        {
            // 为未捕获的异常 (required) 注册全局处理程序
            UnhandledException += Application_UnhandledException;

            // 标准 XAML 初始化
            InitializeComponent();

            // Phone 特定的初始化
            InitializePhoneApplication();

            // 调试时的设置
            if (Debugger.IsAttached)
            {
                //// 显示每秒帧速率的计数器。
                Current.Host.Settings.EnableFrameRateCounter = true;

                // 防止应用程序转入空闲状态。调试时禁用空闲检测。
                PhoneApplicationService.Current.UserIdleDetectionMode = IdleDetectionMode.Disabled;
            }
        }

        //应用程序启动时执行的代码
        private void Application_Launching(object sender, LaunchingEventArgs e)
        {
        }


        //激活应用程序(切换到应用程序)后执行代码
        private void Application_Activated(object sender, ActivatedEventArgs e)
        {
        }

        //取消激活应用程序(切换到其他应用程序)后执行代码
        private void Application_Deactivated(object sender, DeactivatedEventArgs e)
        {
        }

        //关闭应用程序前执行代码
        private void Application_Closing(object sender, ClosingEventArgs e)
        {
        }

        // 导航无法加载某页时出现
        private void RootFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            // The debugger check means a failed navigation is only reported while debugging.
            // Nothing else is done with the failure here.
            if (Debugger.IsAttached)
            {
                // 导航已失败；强制进入调试器
                Debugger.Break();
            }
        }

        //出现未处理的异常时执行代码
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // e.Handled is never set, so this handler does not stop the exception from
            // propagating. It only pauses in the debugger when one is attached.
            if (Debugger.IsAttached)
            {
                // 出现未处理的异常；强制进入调试
                Debugger.Break();
            }
        }

        #region Phone 应用程序初始化

        //避免重复初始化
        private bool phoneApplicationInitialized = false;

        // 请勿向此方法中添加任何其他代码
        private void InitializePhoneApplication()
        {
            // The flag is set at the end of this method. A second call returns here, before a
            // second frame is created or the handlers are attached twice, which would make them
            // fire twice.
            if (phoneApplicationInitialized)
                return;

            //创建帧但先不将其设置为 RootVisual；
            //这样一来，让启动画面保持活动状态，
            //直到应用程序准备好进行呈现。
            RootFrame = new PhoneApplicationFrame();
            // This handler sets RootVisual on the first completed navigation, so the splash screen
            // stays up until the first page is ready. It then unsubscribes itself, so later
            // navigations do not assign the frame again.
            RootFrame.Navigated += CompleteInitializePhoneApplication;

            //处理导航故障
            RootFrame.NavigationFailed += RootFrame_NavigationFailed;

            // 确保我们不会再次初始化
            phoneApplicationInitialized = true;
        }

        //请勿向此方法中添加任何其他代码
        private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
        {
            // 将此设置为帧后，应用程序将开始呈现。
            if (RootVisual != RootFrame)
                RootVisual = RootFrame;

            //删除此处理程序，因为它不再需要
            RootFrame.Navigated -= CompleteInitializePhoneApplication;
        }

        #endregion
    }
}
