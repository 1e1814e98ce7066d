/*
 * Shows a page of music website buttons and opens the chosen site in the phone's browser. Each
 * Click handler writes an address into the shared uri field and then calls Web. Web reads only
 * that field, turns it into a Uri and launches a WebBrowserTask. The field must therefore be set
 * before each Web call. The constructor also switches off the frame-rate counter that App turns on
 * under a debugger.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Microsoft.Phone.Tasks;//引入

namespace 音乐网址导航集
{
    public partial class MainPage : PhoneApplicationPage
    {
        /// <summary>
        /// Holds the address for the next Web call. Every click handler overwrites it immediately
        /// before calling Web.
        /// </summary>
        private string uri;

        // 构造函数
        public MainPage()
        {
            // Starts out empty. If Web ran before any handler set the field, new Uri would throw a
            // UriFormatException on the empty string.
            uri="";//初始化
            //隐藏帧速率
            App.Current.Host.Settings.EnableFrameRateCounter = false;
            // The frame-rate line above runs after App's constructor has executed, so it turns the
            // counter off again even when App enabled it for debugging.
            InitializeComponent();
        }



        /// <summary>
        /// Creates a new WebBrowserTask on every call. It opens whatever address is in uri at that
        /// moment and takes no parameters.
        /// </summary>
        void Web() {//写个方法

            WebBrowserTask task = new WebBrowserTask();//新建浏览器        
            // The single-string Uri constructor needs an absolute address. A relative or malformed
            // value throws here, before Show is reached.
            task.Uri = new Uri(this.uri);//打开链接            
            // Show hands control to the system browser and moves the app to the background.
            task.Show();//展现出来
        }


        /// <summary>
        /// Every handler below follows the same two steps in the same order: assign uri, then call
        /// Web.
        /// </summary>
        private void HyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
             uri = "http://mp3.sogou.com/";
            Web();
             
        }


        private void HyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://ttplayer.qianqian.com/index.html";
            Web();
        }

        private void HyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://music.yahoo.cn/";
            Web();
        }

        private void HyperlinkButton4_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://mp3.baidu.com/";
            Web();
        }

        private void HyperlinkButton5_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://mp3.gougou.com/";
            Web();
        }

        private void HyperlinkButton6_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://music.sogou.com/index.html";
            Web();
        }

        private void HyperlinkButton7_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.9sky.com/";
            Web();
        }

        private void HyperlinkButton8_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.1ting.com/";
            Web();
        }

        private void HyperlinkButton9_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.yymp3.com/";
            Web();
        }

        private void HyperlinkButton10_Click(object sender, RoutedEventArgs e)
        {
            // The query string is part of the stored address and is passed to the browser
            // unchanged.
            uri = "http://www.jimuu.com/?f=yishouge";
            Web();
        }

        private void HyperlinkButton11_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.9ku.com/";
            Web();
        }

        private void HyperlinkButton12_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.1g1g.com/";
            Web();
        }

        private void HyperlinkButton13_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.top100.cn/";
            Web();
        }

        private void HyperlinkButton14_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://fm.sogou.com/radio";
            Web();
        }

        /// <summary>
        /// Handler numbering jumps from 14 to 64. Only the suffixes differ; the handlers behave
        /// identically.
        /// </summary>
        private void HyperlinkButton64_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://music.sogou.com/category/dj.html";
            Web();
        }

        private void HyperlinkButton65_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.hcdj.com/";
            Web();
        }

        private void HyperlinkButton66_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.djkk.com/";
            Web();
        }

        private void HyperlinkButton67_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.yaotou.com/";
            Web();
        }

        private void HyperlinkButton68_Click(object sender, RoutedEventArgs e)
        {
            // As with button 10, the query string stays part of the opened address.
            uri = "http://www.dj527.com/?sogou";
            Web();
        }

        /// <summary>
        /// Numbering skips 69 and 70. This handler sets exactly the same address as
        /// HyperlinkButton2_Click, so both buttons open the same page.
        /// </summary>
        private void HyperlinkButton71_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://ttplayer.qianqian.com/index.html";
            Web();
        }

        private void HyperlinkButton72_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://music.qq.com/";
            Web();
        }

        private void HyperlinkButton73_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://musicradio.cnr.cn/";
            Web();
        }

        private void HyperlinkButton74_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.guqu.net/";
            Web();
        }

        private void HyperlinkButton75_Click(object sender, RoutedEventArgs e)
        {
            // Same pattern again: the stored address is opened as is, with no validation beyond
            // the Uri parse in Web.
            uri = "http://zhangmen.baidu.com/";
            Web();
        }

        private void HyperlinkButton76_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.ccjt.net/";
            Web();
        }

        private void HyperlinkButton77_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.5sing.com/";
            Web();
        }

        private void HyperlinkButton78_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://bbs.breezecn.com/";
            Web();
        }

        private void HyperlinkButton79_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://ok.wo99.com/";
            Web();
        }

        private void HyperlinkButton80_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://bbs.musicool.cn/";
            Web();
        }

        private void HyperlinkButton81_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://bbs.guitarchina.com/";
            Web();
        }

        private void HyperlinkButton82_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.songtaste.com/";
            Web();
        }

        private void HyperlinkButton83_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://bbs.democn.com/";
            Web();
        }

        private void HyperlinkButton84_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.yiqilai.com/";
            Web();
        }

        private void HyperlinkButton85_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://mbox.sogou.com/";
            Web();
        }

        private void HyperlinkButton86_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://download.kugou.com/";
            Web();
        }

        private void HyperlinkButton87_Click(object sender, RoutedEventArgs e)
        {
            // Same host as the HyperlinkButton2 and HyperlinkButton71 handlers, but without the
            // page path, so the browser requests the site root.
            uri = "http://ttplayer.qianqian.com/";
            Web();
        }

        private void HyperlinkButton88_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://mbox.kuwo.cn/";
            Web();
        }

        private void HyperlinkButton89_Click(object sender, RoutedEventArgs e)
        {
            uri = "http://www.microsoft.com/windows/windowsmedia/cn";
            // The last handler. After Web returns, uri keeps this address until another button
            // overwrites it.
            Web();
        }


    }
}
