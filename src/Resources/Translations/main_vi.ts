<?xml version="1.0" encoding="utf-8"?>
<TS>
<context>
<message><source>By selecting install you agree to our &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Terms &amp; Policies&lt;/a&gt;</source><translation>Khi chọn "Cài đặt", bạn đồng ý với &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Điều khoản &amp; Chính sách&lt;/a&gt; của chúng tôi</translation></message>
<message><source>You're almost done</source><translation>Sắp xong rồi</translation></message>
<message><source>Close</source><translation>Đóng</translation></message>
<message><source>Free and secure calls and messages</source><translation>Cuộc gọi và tin nhắn miễn phí, an toàn</translation></message>
<message><source>Install</source><translation>Cài đặt</translation></message>
<message><source>Installing...</source><translation>Đang cài đặt...</translation></message>
<message><source>A newer version of this product is installed.</source><translation>Một phiên bản mới hơn của sản phẩm này đã được cài đặt.</translation></message>
<message><source>One or more issues caused the setup to fail</source><translation>Một hoặc nhiều sự cố đã khiến quá trình cài đặt thất bại</translation></message>
<message><source>Remove</source><translation>Gỡ bỏ</translation></message>
<message><source>Click "Remove" to uninstall it.</source><translation>Nhấp vào "Gỡ bỏ" để gỡ cài đặt.</translation></message>
<message><source>The same Lanmeza account on all your devices</source><translation>Cùng một tài khoản Lanmeza trên mọi thiết bị của bạn</translation></message>
<message><source>Uninstalling...</source><translation>Đang gỡ cài đặt...</translation></message>
<message><source>Lanmeza for Desktop</source><translation>Lanmeza cho máy tính</translation></message>
<message><source>You won't be able to stop the installation once it begins</source><translation>Bạn sẽ không thể dừng quá trình cài đặt sau khi đã bắt đầu</translation></message>
<message><source>Installation finished!</source><translation>Cài đặt hoàn tất!</translation></message>
<message><source>Retry</source><translation>Thử lại</translation></message>
<message><source>Failed to download installation files. Please, check your internet connection and try again</source><translation>Không thể tải xuống tệp cài đặt. Vui lòng kiểm tra kết nối internet và thử lại</translation></message>
<message><source>Operation Canceled</source><translation>Đã hủy thao tác</translation></message>
<message><source>Are you sure you want to cancel?&#13;&#10;'Yes' - Confirm to cancel the installation.&#13;&#10;'No' - Not confirming to cancel the installation</source><translation>Bạn có chắc chắn muốn hủy không?&#13;&#10;'Có' - Xác nhận hủy cài đặt.&#13;&#10;'Không' - Không hủy cài đặt</translation></message>
<message><source>Cancel</source><translation>Hủy</translation></message>
<message><source>Error</source><translation>Lỗi</translation></message>
<message><source>Warning</source><translation>Cảnh báo</translation></message>
<message><source>Information</source><translation>Thông tin</translation></message>
<message><source>Abort</source><translation>Hủy bỏ</translation></message>
<message><source>Ignore</source><translation>Bỏ qua</translation></message>
<message><source>Stop</source><translation>Dừng</translation></message>
<message><source>Files In Use</source><translation>Tệp đang được sử dụng</translation></message>
<message><source>Click 'Ignore' to continue setup(reboot maybe required)</source><translation>Nhấp vào 'Bỏ qua' để tiếp tục cài đặt (có thể cần khởi động lại)</translation></message>
<message><source>The following applications are using files that need to be updated by this setup.</source><translation>Các ứng dụng sau đang sử dụng tệp cần được chương trình cài đặt này cập nhật.</translation></message>
<message><source>Click 'Stop' to close the application.</source><translation>Nhấp vào 'Dừng' để đóng ứng dụng.</translation></message>
<message><source>Click 'Abort' to abort setup.</source><translation>Nhấp vào 'Hủy bỏ' để hủy bỏ cài đặt.</translation></message>
<message><source>OK</source><translation>OK</translation></message>
<message><source>No</source><translation>Không</translation></message>
<message><source>Yes</source><translation>Có</translation></message>
<message><source>Continue</source><translation>Tiếp tục</translation></message>
</context>
</TS>
