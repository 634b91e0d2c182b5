l<%@ Page Language="C#" AutoEventWireup="true" Inherits="PhotoGalNew" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html >

<html ">
<head runat="server">
    <title>Photo Gallery</title>
    <meta charset="utf-8" />
   <script src="navbar_files/jquery.min.js" type="text/javascript"></script>
    <script src="navbar_files/photobox/photobox.js" type="text/javascript"></script>
    <link href="navbar_files/photobox/photobox.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">

        <div id='gallery'>
       
      
            
            <asp:Literal ID="Literal1" runat="server"></asp:Literal>

        </div>

    </form>

    ...
	...
	...
	<script type="text/javascript">
        // ----------------- AutoPlay Photo gallery --------------------------------
	    $(document).ready(
        function () {

            $('#gallery').photobox();

            // or with a fancier selector and some settings, and a callback:
            $('#gallery').photobox('a:first', { thumbs: false, time: 0, autoplay: true }, imageLoaded);
            function imageLoaded() {
                console.log('image has been loaded...');
            }

            $('#gallery').find('a').eq(0).trigger('click');

            $('#pbAutoplayBtn').trigger('click');
        }
        );
	</script>
    <table><tr><td>&nbsp;</td></tr></table>

</body>
</html>
