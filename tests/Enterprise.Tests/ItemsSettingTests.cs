using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;

namespace Enterprise.Tests
{
    public class ItemsSettingTests
    {
        // A stand-in SMS gateway on this machine, at the address of ItemsSetting's setting
        // (ItemsSetting_com__020sms_y_ISmsService): answers one SOAP call with the given value.
        private static Thread Gateway(string answerElement, string value, Action<string> seen)
        {
            HttpListener l = new HttpListener();
            l.Prefixes.Add("http://127.0.0.1:8888/");
            l.Start();
            Thread th = new Thread(() =>
            {
                HttpListenerContext c = l.GetContext();
                seen(new StreamReader(c.Request.InputStream).ReadToEnd());
                byte[] b = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                    + answerElement + " xmlns=\"http://tempuri.org/\"><out>" + value + "</out></" + answerElement + "></soap:Body></soap:Envelope>");
                c.Response.ContentType = "text/xml; charset=utf-8";
                c.Response.KeepAlive = false;
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
                l.Close();
            });
            th.Start();
            return th;
        }

        [Fact]
        public void SendMessage_sends_an_sms_through_the_gateway()
        {
            Frame.global_Set.qydm_短信群发 = "person:shop1";
            Frame.global_Set.sn_短信群发 = "person:shop1";
            Frame.global_Set.pw_短信群发 = "pw";
            string request = null;
            Thread th = Gateway("smsSendResponse", "1", r => request = r);

            string result = new ItemsSetting.SendMessage().Send_短信("13800000000", "今日销售 100");

            th.Join(5000);
            Assert.Equal("成功发送条数", result);
            Assert.Contains("<in0>shop1</in0>", request);
            Assert.Contains("<in4>13800000000</in4>", request);
            Assert.Contains("今日销售 100", request);
        }

        [Fact]
        public void SendMessage_reads_the_balance_and_explains_gateway_errors()
        {
            Frame.global_Set.qydm_短信群发 = "person:shop1";
            Frame.global_Set.sn_短信群发 = "person:shop1";
            Frame.global_Set.pw_短信群发 = "wrong";
            Thread th = Gateway("accountResponse", "-2", r => { });

            Exception ex = Assert.Throws<Exception>(() => new ItemsSetting.SendMessage().Accout_余额());

            th.Join(5000);
            Assert.Equal("密码错", ex.Message);
        }
    }
}
