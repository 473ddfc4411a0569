/*
 * Builds the form's starting state in one method. It creates the serial-port controller, connects
 * it to the port-setting controls and the log boxes, and describes every concentrator AT command
 * once in a single table. From that one table it builds six AT_Cmd boxes, one per parameter group,
 * each placed on its own panel. The order matters: the table must exist before any box is built,
 * and all six boxes must exist before paraCfgForm receives them. The command boxes and the lora
 * object share the form's uartTxBytes send method.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lora_To_4G_win7_debugger
{
    public partial class MainForm : Form
    {
        #region 缺省界面初始化子程序
        /// <summary>
        /// Runs start to finish with no checks or branches. Every call creates new objects for
        /// uart, at_info, the six command boxes and paraShowform rather than reusing ones already
        /// assigned.
        /// </summary>
        private void defaultInit()
        {
            // The controller is given the five port-setting combo boxes and the device search
            // button. It must be created first, because the next three lines assign members on it
            // and would fail on a null uart.
            uart = new UartControl(combCom, combBaud, combData, combStop, combParity, btSearchDev);
            // Received bytes reach the form through this delegate. Wrapping uart_rcv_cb in the
            // explicit dataRcvBytes_cb_t type only compiles while uart_rcv_cb's signature matches
            // that delegate.
            uart.g_rcv_cb = new UartControl.dataRcvBytes_cb_t(uart_rcv_cb);
            // Hands the controller the transmit log text box; the receive log box follows on the
            // next line.
            uart.txBox = txtTxLog;    
            // The receive log box is set separately from the transmit one, so the two logs can
            // live in different controls.
            uart.rcvBox = txtRxLog;

            // Every entry is positional: command name, mode ('inq' or 'inq set'), one label per
            // parameter, a parallel array of input kinds (str, sel, val or hex), a category
            // string, a description, two reply-string arrays, two wait times, a 0, one choice list
            // per parameter, one default per parameter, a callback slot and two flags. The
            // per-parameter arrays must stay the same length. For example, UART has 6 labels, 6
            // kinds, 6 choice lists and 6 defaults. Choices are written 'shown text,sent value',
            // and a sel default uses the sent half, as with PROTOCOL's 'TCPUDP'.
            at_info = new AT_Cmd.at_cmd_info[]
            {
                //general param
                new AT_Cmd.at_cmd_info("UTVER","inq",new string[] {"集中器版本号"},new string[ ]{"str"}, "通用参数,all","查询集中器版本号",new string[]{"OK\r\n","ERROR"},null,null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""}},new string[]{""},null,true,false),
                new AT_Cmd.at_cmd_info("PROTOCOL","inq set",new string[] {"集中器运行的网络协议"},new string[ ]{"sel"}, "通用参数,all","查询设置集中器网络协议",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{"TCP/UDP协议,TCPUDP","标准MQTT协议,MQTT",
                    "阿里云MQTT协议,MQALI","OneNet MQTT协议,MQONENET","HTTP协议,HTTP"}},new string[]{"TCPUDP"},null,true,true),
                new AT_Cmd.at_cmd_info("UTDATDIREN","inq set",new string[] {"LORA与串口的数据流开关","串口与4G的数据流开关","LORA与4G的数据流开关"},new string[ ]{"sel","sel","sel"},
                    "通用参数,all","查询设置集中器数据流开关",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{"关闭,DISABLE","打开,ENABLE"},new string[]{"关闭,DISABLE","打开,ENABLE"},
                    new string[]{"关闭,DISABLE","打开,ENABLE"}},new string[]{"ENABLE","DISABLE","DISABLE"},null,true,false),
                new AT_Cmd.at_cmd_info("UTATPWD","inq set",new string[] {"AT指令密码(长度不超过20的字符串"},new string[ ]{"str"}, "通用参数,all","查询设置从其他模式进入配置模式的串口帧",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""}},new string[]{""},null,false,true),
                new AT_Cmd.at_cmd_info("UTCFGFLG","inq set",new string[] {"进入配置模式标志(长度不超过20的HEX，两个十六进制字符为一个HEX)"},new string[ ]{"hex"}, "通用参数,all","查询设置从其他模式进入配置模式的串口帧",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""}},new string[]{"3C2D3E"},new AT_Cmd.at_cmd_info.inq_cb_t(saveIntoCmdFlgWhenLoad),false,true),
                    
                    //uart param
                new AT_Cmd.at_cmd_info("UART","inq set",new string[] {"波特率","数据位","停止位","校验位","串口打包长度(10~1024 bytes)","串口打包时间(1~2000 单位ms)"},
                    new string[ ]{"sel","sel","sel","sel","val","val"}, "串口参数,all","查询设置串口参数",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{"115200,115200", "921600,921600","460800,460800"
                    ,"230400,230400","57600,57600","38400,38400","19200,19200","9600,9600","4800,4800"},new string[]{ "8bits,8"},new string[]{ "1bits,1"},
                    new string[]{ "无校验,NONE","奇校验,ODD","偶校验,EVEN"},new string[]{""},new string[]{"" } },
                    new string[]{"115200","8","1","NONE","1024","2"},null,true,true),
                new AT_Cmd.at_cmd_info("UARTSEP","inq set",new string[] {"分隔符数据，如果不实用分隔符，请设置为空","是否输出分隔符"},new string[ ]{"hex","sel"}, "串口参数,all","查询设置串口输入分隔符",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""},new string[]{"不输出串口输入的分隔符到目标接口,FALSE","输出串口输入的分隔符到目标接口,TRUE"} },
                    new string[]{"","FALSE"},
                    null,true,true),

                //ETH param
                new AT_Cmd.at_cmd_info("ETHCH1SP","inq set",new string[] {"通讯协议","IP地址(长度不超过128的字符串)","端口号(0~65535)"},
                    new string[ ]{"sel","str","val"}, "TCP/UDP,all","查询设置SOCKET1的目标地址参数",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{"关闭当前socket,DISABLE","TCP客户端,TCPC","UDP客户端,UDPC"},new string[]{""},new string[]{""} },
                    new string[]{"DISABLE","","" },null,true,true),
                new AT_Cmd.at_cmd_info("ETHCH2SP","inq set",new string[] {"通讯协议","IP地址(长度不超过128的字符串)","端口号(0~65535)"},
                    new string[ ]{"sel","str","val"}, "TCP/UDP,all","查询设置SOCKET2的目标地址参数",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{"关闭当前socket,DISABLE","TCP客户端,TCPC","UDP客户端,UDPC"},new string[]{""},new string[]{""} },
                    new string[]{"DISABLE","","" },null,true,true),

                new AT_Cmd.at_cmd_info("ETHCH1SERM","inq set",new string[] {"modbus转换开关"},
                    new string[ ]{"sel"}, "TCP/UDP,all","查询设置SOCKET1使用纯透传还是Modbus协议转换功能",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{"关闭,DISABLE","打开,ENABLE"}},
                    new string[]{"DISABLE"},null,false,true),
                new AT_Cmd.at_cmd_info("ETHCH2SERM","inq set",new string[] {"modbus转换开关"},
                    new string[ ]{"sel"}, "TCP/UDP,all","查询设置SOCKET2使用纯透传还是Modbus协议转换功能",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{"关闭,DISABLE","打开,ENABLE"} },
                    new string[]{"DISABLE"},null,false,true),
                new AT_Cmd.at_cmd_info("ETHCH1CACHT","inq set",new string[] {"缓存时间(0~65534 s)"},
                    new string[ ]{"val"}, "TCP/UDP,all","查询设置SOCKET1正在发送的数据包的缓存时间",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },new string[]{"100"},
                    null,false,true),
                new AT_Cmd.at_cmd_info("ETHCH2CACHT","inq set",new string[] {"缓存时间(0~65534 s)"},
                    new string[ ]{"val"}, "TCP/UDP,all","查询设置SOCKET2正在发送的数据包的缓存时间",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },new string[]{"100"},
                    null,false,true),

                new AT_Cmd.at_cmd_info("ETHCH1HTP","inq set",new string[] {"心跳时间(0~65534 s)","心跳数据(长度不超过100的HEX，两个十六进制字符为一个HEX)" },
                    new string[ ]{"val","hex"}, "TCP/UDP,all","查询设置SOCKET1的网络心跳包参数",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} ,new string[]{""} },
                    new string[]{"0","48454152544254" },null,true,true),
                new AT_Cmd.at_cmd_info("ETHCH2HTP","inq set",new string[] {"心跳时间(0~65534 s)","心跳数据(长度不超过100的HEX，两个十六进制字符为一个HEX)" },
                    new string[ ]{"val","hex"}, "TCP/UDP,all","查询设置SOCKET2的网络心跳包参数",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} ,new string[]{""} },
                    new string[]{"0","48454152544254" },null,true,true),
                new AT_Cmd.at_cmd_info("ETHCH1RGP","inq set",new string[] {"注册包模式","注册包数据(长度不超过100的HEX，两个十六进制字符为一个HEX)" },
                    new string[ ]{"sel","hex"}, "TCP/UDP,all","查询设置SOCKET1注册包参数",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{"关闭,NONE","连接成功时发送,CONN","添加到每一数据包前,DT"} ,new string[]{""} },
                    new string[]{"NONE","48454152544254" },null,true,true),
                new AT_Cmd.at_cmd_info("ETHCH2RGP","inq set",new string[] {"注册包模式","注册包数据(长度不超过100的HEX，两个十六进制字符为一个HEX)" },
                    new string[ ]{"sel","hex"}, "TCP/UDP,all","查询设置SOCKET2注册包参数",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{"关闭,NONE","连接成功时发送,CONN","添加到每一数据包前,DT"} ,new string[]{""} },
                    new string[]{"NONE","48454152544254" },null,true,true),
                new AT_Cmd.at_cmd_info("ETHCH1STC","inq set",new string[] {"自动下线时间(0~65534 s)"},
                    new string[ ]{"val"}, "TCP/UDP,all","查询设置SOCKET1短连接参数",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{"0" },null,false,true),
                new AT_Cmd.at_cmd_info("ETHCH2STC","inq set",new string[] {"自动下线时间(0~65534 s)"},
                    new string[ ]{"val"}, "TCP/UDP,all","查询设置SOCKET2短连接参数",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{"0" },null,false,true),


                //mqtt param
                new AT_Cmd.at_cmd_info("MQTTHOST","inq set",new string[] {"MQTT服务器ip地址(长度不超过128的字符串)","MQTT服务器端口"},
                    new string[ ]{"str","val"}, "MQTT,all","查询设置要连接的MQTT服务器IP和端口",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{
                        new string[]{""},new string[]{""} },
                    new string[]{"","0" },null,true,true),
                new AT_Cmd.at_cmd_info("MQTTUSER","inq set",new string[] {"MQTT用户名(长度不超过255的字符串),对于阿里云此参数填入ProductKey，对于OneNet此参数填入ProductID"},
                    new string[ ]{"str"}, "MQTT,all","查询设置要连接的MQTT用户名",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{""},null,true,true),
                new AT_Cmd.at_cmd_info("MQTTPWD","inq set",new string[] {"MQTT密码(长度不超过255的字符串)，对于阿里云此参数填入DeviceSecret，对于OneNet此参数填入设备密钥"},
                    new string[ ]{"str"}, "MQTT,all","查询设置要连接的MQTT密码",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{"" },null,true,true),
                new AT_Cmd.at_cmd_info("MQTTCLIENTID","inq set",new string[] {"MQTT ClientId(长度不超过255的字符串)，对于阿里云此参数填入DeviceName，对于OneNet此参数填入设备名称"},
                    new string[ ]{"str"}, "MQTT,all","查询设置要连接的MQTT ClientId",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{""},null,true,true),
                new AT_Cmd.at_cmd_info("MQTTOPT","inq set",new string[] {"MQTT保活时间(1~65535s)", "MQTT 清除会话标志"},
                    new string[ ]{"val","sel"}, "MQTT,all","查询设置MQTT连接选项",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{
                    new string[]{""} ,new string[]{"FALSE,FALSE","TRUE,TRUE" } },
                    new string[]{"30","FALSE" },null,true,true),
                new AT_Cmd.at_cmd_info("MQTTSUB1","inq set",new string[] {"订阅消息topic(长度不超过255的字符串)","订阅消息QoS" },
                    new string[ ]{"str","val"}, "MQTT,all","查询设置订阅的主题1",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} ,new string[]{""} },
                    new string[]{"","0" }, null,true,true),
                new AT_Cmd.at_cmd_info("MQTTSUB2","inq set",new string[] {"订阅消息topic(长度不超过255的字符串)","订阅消息QoS" },
                    new string[ ]{"str","val"}, "MQTT,all","查询设置订阅的主题2",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} ,new string[]{""} },
                    new string[]{"","0" }, null,false,true),
                new AT_Cmd.at_cmd_info("MQTTSUB3","inq set",new string[] {"订阅消息topic(长度不超过255的字符串)","订阅消息QoS" },
                    new string[ ]{"str","val"}, "MQTT,all","查询设置订阅的主题3",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} ,new string[]{""} },
                    new string[]{"","0" },null,false,true),
                new AT_Cmd.at_cmd_info("MQTTPUB1","inq set",new string[] {"发布消息topic(长度不超过255的字符串)","发布消息QoS","retain标志" },
                    new string[ ]{"str","val","sel"}, "MQTT,all","查询设置发布的主题1",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} ,new string[]{""} ,new string[]{"FALSE,FALSE","TRUE,TRUE" } },
                    new string[]{"","0","FALSE" }, null,true,true),
                new AT_Cmd.at_cmd_info("MQTTPUB2","inq set",new string[] {"发布消息topic(长度不超过255的字符串)","发布消息QoS","retain标志" },
                    new string[ ]{"str","val","sel"}, "MQTT,all","查询设置发布的主题2",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} ,new string[]{""} ,new string[]{"FALSE,FALSE","TRUE,TRUE" } },
                    new string[]{"","0","FALSE"} ,null,false,true),
                new AT_Cmd.at_cmd_info("MQTTPUB3","inq set",new string[] {"发布消息topic(长度不超过255的字符串)","发布消息QoS","retain标志" },
                    new string[ ]{"str","val","sel"}, "MQTT,all","查询设置发布的主题3",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} ,new string[]{""} ,new string[]{"FALSE,FALSE","TRUE,TRUE" } },
                    new string[]{"","0","FALSE"} ,null,false,true),

                //http param
                new AT_Cmd.at_cmd_info("HTTPMETHOD","inq set",new string[] {"默认请求方法，使用过程中可通过\"HTTP METHOD GET\"、\"HTTP METHOD POST\"来切换"},
                    new string[ ]{"sel"}, "HTTP,all","查询设置HTTP默认请求方法",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{"HTTP GET请求方法,GET","HTTP POST请求方法,POST"} },
                    new string[]{"GET" },null,true,true),
                new AT_Cmd.at_cmd_info("HTTPOPT","inq set",new string[] {"是否输出请求结果响应头","请求响应超时时间（1~65534）s"},
                    new string[ ]{"sel","val"}, "HTTP,all","查询设置HTTP 配置选项",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{"不输出响应头,FALSE","输出响应头,TRUE"} ,new string[]{""} },
                    new string[]{"FALSE" ,"30"},null,true,true),
                new AT_Cmd.at_cmd_info("HTTPURL","inq set",new string[] {"url地址，长度不超过255的字符串"},
                    new string[ ]{"str"}, "HTTP,all","查询设置HTTP url地址",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{"" },null,true,true),
                new AT_Cmd.at_cmd_info("HTTPPATH","inq set",new string[] {"path目录，或path和参数列表，长度不超过255的字符串"},
                    new string[ ]{"str"}, "HTTP,all","查询设置HTTP 请求路径",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{"" },null,true,true),

                //at cmd ctrl ch2 param
                new AT_Cmd.at_cmd_info("NCMDEN","inq set",new string[] {"网络AT指令开关"},
                    new string[ ]{"sel"}, "网络AT,all","查询设置网络AT指令开关",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{"关闭,DISABLE","打开,ENABLE"} },
                    new string[]{"DISABLE" },null,true,true),
                new AT_Cmd.at_cmd_info("NCMDHOST","inq set",new string[] {"网络AT指令的MQTT服务器ip地址(长度不超过128的字符串)","MQTT服务器端口"},
                    new string[ ]{"str","val"}, "网络AT,all","查询设置网络AT指令要连接的MQTT服务器IP和端口",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{
                        new string[]{""},new string[]{""} },
                    new string[]{"","0" },null,true,true),
                new AT_Cmd.at_cmd_info("NCMDUSER","inq set",new string[] {"网络AT指令的MQTT用户名(长度不超过255的字符串)"},
                    new string[ ]{"str"}, "网络AT,all","查询设置网络AT指令要连接的MQTT用户名",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{""},null,true,true),
                new AT_Cmd.at_cmd_info("NCMDPWD","inq set",new string[] {"网络AT指令的MQTT密码(长度不超过255的字符串)"},
                    new string[ ]{"str"}, "网络AT,all","查询设置网络AT指令要连接的MQTT密码",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{"" },null,true,true),
                new AT_Cmd.at_cmd_info("NCMDCLIENTID","inq set",new string[] {"网络AT指令的MQTT ClientId(长度不超过255的字符串)"},
                    new string[ ]{"str"}, "网络AT,all","查询设置网络AT指令要连接的MQTT ClientId",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{""},null,true,true),
                new AT_Cmd.at_cmd_info("NCMDCSESSION","inq set",new string[] {"网络AT指令的MQTT 清除会话标志"},
                    new string[ ]{"sel"}, "网络AT,all","查询设置网络AT指令的MQTT 清除会话标志",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{
                    new string[]{"FALSE,FALSE","TRUE,TRUE" } },
                    new string[]{"FALSE" },null,true,true),
                new AT_Cmd.at_cmd_info("NCMDSUB","inq set",new string[] {"网络AT指令的订阅消息topic(长度不超过255的字符串)"},
                    new string[ ]{"str"}, "网络AT,all","查询设置网络AT指令的订阅主题",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""}},
                    new string[]{"" },null,true,true),
                new AT_Cmd.at_cmd_info("NCMDPUB","inq set",new string[] {"网络AT指令的发布消息topic(长度不超过255的字符串)"},
                    new string[ ]{"str"}, "网络AT,all","查询设置网络AT指令的发布主题",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{""},null,true,true),

                new AT_Cmd.at_cmd_info("UTSN","inq",new string[ ]{"集中器SN码"},new string[ ]{"hex"}, "通用参数,all","查询集中器SN码",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{""},null,true,false),
                new AT_Cmd.at_cmd_info("UTIMEI","inq",new string[]{"查询集中器IMEI码" } ,new string[ ]{"str"}, "通用参数,all","查询集中器IMEI码",new string[]{"OK\r\n","ERROR"},null,null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{""},null,true,false),
                new AT_Cmd.at_cmd_info("UTIMSI","inq",new string[]{ "查询集中器IMEI码" } ,new string[]{ "str" }, "通用参数,all","查询集中器IMSI码",new string[]{"OK\r\n","ERROR"},null,null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""} },
                    new string[]{""},null,true,false),
                
                new AT_Cmd.at_cmd_info("LORA1RSSI","inq",new string[]{"LORA1环境RSSI（信号质量）","LORA1上一包数据的RSSI（信号质量）" } ,new string[]{ "val","val" }, "通用参数,all","查询LORA1射频RSSI（信号质量）",new string[]{"OK\r\n","ERROR"},null,null,inq_wait_time,set_wait_time,0,new string[][]{new string[]{""},new string[]{""} },
                    new string[]{"","" },null,true,false),
                new AT_Cmd.at_cmd_info("NETCSQ","inq",new string[]{"信号质量(0-30 如果显示99则信号质量几乎不能检测到或者极其微弱)","误码率" } ,new string[]{ "val","val" }, "通用参数,all","查询信号质量",new string[]{"OK\r\n","ERROR"},new string[]{"OK\r\n","ERROR"},null,20000,set_wait_time,0,new string[][]{new string[]{""},new string[]{""} },
                    new string[]{"","" },null,true,true),
            };

            // The last argument is a group tag equal to the text before the comma in an entry's
            // category. For 通用参数 that is UTVER, PROTOCOL, UTDATDIREN, UTATPWD, UTCFGFLG, UTSN,
            // UTIMEI, UTIMSI, LORA1RSSI and NETCSQ, yet the box still receives the whole at_info
            // array. This group holds the only entry with a callback, UTCFGFLG with
            // saveIntoCmdFlgWhenLoad. It also holds NETCSQ, which passes a fixed 20000 where every
            // other entry passes inq_wait_time.
            g_cmdBoxUT = new AT_Cmd(at_info,uartTxBytes, uartTxString, uartRxLine, "通用参数");
            // Setting Parent adds the box to panelUT's Controls, so it appears on that panel, and
            // the Location below is measured from the panel's top-left corner.
            g_cmdBoxUT.Parent = panelUT;
            // Each of the six boxes is given the select-all and unselect-all controls that belong
            // with its own panel; no two boxes share a pair.
            g_cmdBoxUT.chkSelectAll = UT_SelectAll;
            g_cmdBoxUT.btUnSelectAll = UT_unSelectAll;
            // The box starts at the panel's top edge, 20 pixels in from its left side.
            g_cmdBoxUT.Location = new Point(20, 0);
            // Subtracting 40 leaves a 20-pixel margin on each side. On a 600-pixel panel the box
            // is 560 wide and spans x = 20 to 580. The width is read from the panel as it is at
            // this moment.
            g_cmdBoxUT.Width = panelUT.Width - 40;
            // With both Left and Right anchored, WinForms keeps the two 20-pixel margins when the
            // panel is resized, so the box stretches with it. Without Right, the width would stay
            // at the value computed above.
            g_cmdBoxUT.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // The 网络AT tag matches eight entries: NCMDEN, NCMDHOST, NCMDUSER, NCMDPWD,
            // NCMDCLIENTID, NCMDCSESSION, NCMDSUB and NCMDPUB. The box gets the same send and
            // receive methods as every other box.
            g_cmdBoxNETAT = new AT_Cmd(at_info, uartTxBytes, uartTxString, uartRxLine, "网络AT");
            g_cmdBoxNETAT.Parent = panelNETAT;
            // This box's select-all and unselect-all controls come from panelNETAT's own pair.
            g_cmdBoxNETAT.chkSelectAll = NETATSeletALL;
            g_cmdBoxNETAT.btUnSelectAll = NETATunSeletALL;
            g_cmdBoxNETAT.Location = new Point(20, 0);
            // Same 20-pixel side margins as the box above, taken from panelNETAT's width.
            g_cmdBoxNETAT.Width = panelNETAT.Width - 40;
            g_cmdBoxNETAT.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // The 串口参数 tag matches only UART and UARTSEP. In UART the data-bit and stop-bit lists
            // each hold one choice ('8bits,8' and '1bits,1'), so only baud rate and parity offer a
            // real pick. The packing length and time are val fields whose ranges appear only in
            // their labels.
            g_cmdBoxUART = new AT_Cmd(at_info, uartTxBytes, uartTxString, uartRxLine, "串口参数");
            g_cmdBoxUART.Parent = panelUART;
            // This box's select-all and unselect-all controls come from panelUART's own pair.
            g_cmdBoxUART.chkSelectAll = UART_SeletAll;
            g_cmdBoxUART.btUnSelectAll = UART_unSeletAll;
            g_cmdBoxUART.Location = new Point(20, 0);
            // Width again leaves 20 pixels on each side, here taken from panelUART's width.
            g_cmdBoxUART.Width = panelUART.Width - 40;
            g_cmdBoxUART.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // The TCP/UDP tag matches twelve entries: the SP, SERM, CACHT, HTP, RGP and STC
            // settings, each present once as ETHCH1 and once as ETHCH2. Each pair differs only in
            // its name and description, so a change to one socket's row usually needs the same
            // change to the other.
            g_cmdBoxETH = new AT_Cmd(at_info, uartTxBytes, uartTxString, uartRxLine, "TCP/UDP");
            g_cmdBoxETH.Parent = panelETH;
            // This box's select-all and unselect-all controls come from panelETH's own pair.
            g_cmdBoxETH.chkSelectAll = ETH_SeletAll;
            g_cmdBoxETH.btUnSelectAll = ETH_unSeletAll;
            g_cmdBoxETH.Location = new Point(20, 0);
            // Width leaves 20 pixels on each side, taken from panelETH's width.
            g_cmdBoxETH.Width = panelETH.Width - 40;
            g_cmdBoxETH.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // The MQTT tag matches eleven entries: MQTTHOST, MQTTUSER, MQTTPWD, MQTTCLIENTID,
            // MQTTOPT, MQTTSUB1 to MQTTSUB3 and MQTTPUB1 to MQTTPUB3. The SUB and PUB rows repeat
            // one shape with a numbered name.
            g_cmdBoxMQTT = new AT_Cmd(at_info, uartTxBytes, uartTxString, uartRxLine, "MQTT");
            g_cmdBoxMQTT.Parent = panelMQTT;
            // This box's select-all and unselect-all controls come from panelMQTT's own pair.
            g_cmdBoxMQTT.chkSelectAll = MQTTSelectALL;
            g_cmdBoxMQTT.btUnSelectAll = btMQTTunSelectALL;
            g_cmdBoxMQTT.Location = new Point(20, 0);
            // Width leaves 20 pixels on each side, taken from panelMQTT's width.
            g_cmdBoxMQTT.Width = panelMQTT.Width - 40;
            g_cmdBoxMQTT.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // The HTTP tag matches four entries: HTTPMETHOD, HTTPOPT, HTTPURL and HTTPPATH.
            // Counting every group, the 47 table entries each carry exactly one of the six tags
            // used for these boxes.
            g_cmdBoxHTTP = new AT_Cmd(at_info, uartTxBytes, uartTxString, uartRxLine, "HTTP");
            g_cmdBoxHTTP.Parent = panelHTTP;
            // This box's select-all and unselect-all controls come from panelHTTP's own pair.
            g_cmdBoxHTTP.chkSelectAll = HTTPSeletALL;
            g_cmdBoxHTTP.btUnSelectAll = HTTPunSeletALL;
            g_cmdBoxHTTP.Location = new Point(20, 0);
            // Width leaves 20 pixels on each side, taken from panelHTTP's width.
            g_cmdBoxHTTP.Width = panelHTTP.Width - 40;
            g_cmdBoxHTTP.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                           
            // Selects the first item in each of these five combo boxes so none starts blank.
            // WinForms throws ArgumentOutOfRangeException for index 0 on an empty combo box, so
            // each must already hold items when this runs.
            cbtrigger1.SelectedIndex = 0;
            cbtriggeru.SelectedIndex = 0;
            cblorawkmode.SelectedIndex = 0;
            cbsendpower.SelectedIndex = 0;
            cbairspeed.SelectedIndex = 0;
                   
            // The lora object sends through the same uartTxBytes method the command boxes use, but
            // reads through uartRxBytesLine rather than the uartRxLine given to the boxes.
            lora.loraSend = uartTxBytes;
            lora.loraRcv = uartRxBytesLine;
            // paraCfgForm receives the six boxes in this fixed order: general, network AT, serial,
            // TCP/UDP, MQTT, HTTP. It has to be built last, because any box not yet constructed
            // would be passed in as null.
            paraShowform = new paraCfgForm(new AT_Cmd[] { g_cmdBoxUT, g_cmdBoxNETAT,  g_cmdBoxUART, g_cmdBoxETH, g_cmdBoxMQTT, g_cmdBoxHTTP }  );

            }
        #endregion
    }
}
